/*
 * Plays the "G19obj" animation on hitobj when the object named "applebox" is single-tapped. This
 * works only once isUser is true, which Game19_use sets when its item is dropped onto the box.
 * Double taps arrive but do nothing.
 */
using UnityEngine;

public class Game19_touch : MonoBehaviour {
	public GameObject hitobj;
	public bool isUser;//使用完蚊香之后可以开始敲打

	// Use this for initialization
	void Start () {
		isUser=false;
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
			// Until isUser is set, taps on the box are ignored.
			if(gesture.pickedObject.gameObject.name.Equals("applebox")&&isUser)
			{
				hitobj.GetComponent<Animator>().Play("G19obj");//使用蚊香后才播放动画
			}
		}
	}
}
