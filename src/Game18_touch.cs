/*
 * Handles taps on this object. A single tap on the object named "btn" forwards to
 * Game18_Timer.btnEvent, while double taps arrive but do nothing. SetWarning and SetWarning1 swap
 * which of two camera objects is shown, and they set or clear isWin1 on the shared
 * Game18_winTrigger.
 */
using UnityEngine;

public class Game18_touch : MonoBehaviour {
	public GameObject shexiangtou1;
	public GameObject shexiangtou2;
	public Game18_winTrigger winTri;
	public Game18_Timer timer;
	// Use this for initialization
	void Start () {
	
	}

	void OnEnable() 
	{
		EasyTouch.On_DoubleTap += On_DoubleTap;
		EasyTouch.On_SimpleTap += On_SimpleTap;
	}
	void OnDisable()
	{
		UnsubscribeEvent();
	}
	void OnDestroy()
	{
		UnsubscribeEvent();
	}
	
	void UnsubscribeEvent()
	{ 
		EasyTouch.On_DoubleTap -= On_DoubleTap;
		EasyTouch.On_SimpleTap -= On_SimpleTap;
		
		
	} 

	void On_DoubleTap(Gesture gesture)
	{
		if(gesture.pickedObject==this.gameObject )
		{
		}
	}
	void On_SimpleTap(Gesture gesture)
	{
		if(gesture.pickedObject==this.gameObject )
		{
			// The picked object is already this object, so the name check limits the action to the
			// button.
			if(gesture.pickedObject.gameObject.name.Equals("btn"))
			{
				timer.btnEvent();//进行运作程序
			}
		}
	}
	public void SetWarning()
	{
		AudioMgr.Instance.PlayClip("game17_set");
		shexiangtou1.SetActive(false);
		shexiangtou2.SetActive(true);
		// Game18_Timer reads isWin1 to decide whether the light shows between 7 and 8 seconds.
		winTri.isWin1=true;
	}
	public void SetWarning1()
	{
		AudioMgr.Instance.PlayClip("game17_set");
		shexiangtou1.SetActive(true);
		shexiangtou2.SetActive(false);
		winTri.isWin1=false;
	}
}
