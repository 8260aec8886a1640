using UnityEngine;

public class Game5_touch : MonoBehaviour {

	public GameObject buttons;
	public int i;
	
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
		if(gesture.pickedObject == this.gameObject && gesture.pickedObject.name.Equals("car")){
			// The count keeps rising past 5, but after the fifth tap no sound plays again.
			i++;
			if(i>5){
				return;
			}
			// The fifth tap plays its own clip; taps one to four alternate between the other two
			// clips.
			if(i==5){
				AudioMgr.Instance.PlayClip("game5_car3");
				return;
			}
			if(i%2==0){
				AudioMgr.Instance.PlayClip("game5_car1");
			}
			else
			{
				AudioMgr.Instance.PlayClip("game5_car2");
			}
		}
	}
}
