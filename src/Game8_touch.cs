using UnityEngine;

public class Game8_touch : MonoBehaviour {

	public GameObject GLable;

	void OnEnable() {
		EasyTouch.On_SimpleTap += new EasyTouch.SimpleTapHandler (On_SimpleTap);
	}
	
	void OnDisable(){
		UnsubscribeEvent();
	}
	
	void OnDestroy(){
		UnsubscribeEvent();
	}
	
	void UnsubscribeEvent(){
		EasyTouch.On_SimpleTap -= On_SimpleTap;
		
	}
	void On_SimpleTap(Gesture gesture){
		if(gesture.pickedObject == this.gameObject && gesture.pickedObject.name.Equals("jiaojuan")){
			AudioMgr.Instance.PlayClip("Input_sound");
			// Exact string match, so 70 passes while 070, 7 or an empty label send WrongAnswer.
			if(GLable.GetComponent<UILabel>().text=="70"){
                EventManager._instance.SendEvent(EventDef.ButtonEvent.RightAnswer, null, null);
			}
			else
			{
                EventManager._instance.SendEvent(EventDef.ButtonEvent.WrongAnswer, null, null);
			}
		}
	}
}
