/*
 * A single tap on the object named "game20fruit" plays a sound and always sends GameDefeatIn. When
 * levelnum equals nowlevel, it first increments levelnum and saves the data. Double taps arrive
 * but do nothing.
 */
using UnityEngine;

public class Game20_touch : MonoBehaviour {
	public GameObject hitobj;
	public bool isUser;
	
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
			if(gesture.pickedObject.gameObject.name.Equals("game20fruit"))
			{
				AudioMgr.Instance.PlayClip("button_tipon");
				// After the increment the two values differ, so only the first such tap advances
				// the level. For example, with levelnum and nowlevel both 5, levelnum becomes 6
				// and is saved, and a later tap takes the else branch.
				if(DataMgr.Instance.LevelMem.levelnum==DataMgr.Instance.LevelMem.nowlevel)
				{
					DataMgr.Instance.LevelMem.levelnum++;
					DataMgr.Instance.SaveData();
					EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn);//OnFailed
				}
				else
				{
					EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn);//OnFailed
					return;
				}
			}
		}
	}
}
