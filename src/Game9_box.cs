using UnityEngine;

public class Game9_box : MonoBehaviour {

	public SpriteRenderer[] nums;
	public GameObject Mima;
	public GameObject InputGo;
	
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
		if(gesture.pickedObject == this.gameObject){
			// Opening scales the panel up through Game9_Mima and disables this BoxCollider, so
			// EasyTouch can no longer pick the box and it opens only once.
			if(gesture.pickedObject.name.Equals("game9box")){
				print(123);
				Mima.GetComponent<Game9_Mima>().ShowMima();
				GetComponent<BoxCollider>().enabled = false;
			}
			// Each key is its own object with this component. The identity check above means only
			// the tapped key runs, and at most one name branch matches.
			if(gesture.pickedObject.name.Equals("1")){
				InputGo.GetComponent<Game9_Input>().InputFun(1);
			}
			if(gesture.pickedObject.name.Equals("2")){
				InputGo.GetComponent<Game9_Input>().InputFun(2);
			}
			if(gesture.pickedObject.name.Equals("3")){
				InputGo.GetComponent<Game9_Input>().InputFun(3);
			}
			if(gesture.pickedObject.name.Equals("4")){
				InputGo.GetComponent<Game9_Input>().InputFun(4);
			}
			if(gesture.pickedObject.name.Equals("5")){
				InputGo.GetComponent<Game9_Input>().InputFun(5);
			}
			if(gesture.pickedObject.name.Equals("6")){
				InputGo.GetComponent<Game9_Input>().InputFun(6);
			}
			if(gesture.pickedObject.name.Equals("7")){
				InputGo.GetComponent<Game9_Input>().InputFun(7);
			}
			if(gesture.pickedObject.name.Equals("8")){
				InputGo.GetComponent<Game9_Input>().InputFun(8);
			}
			if(gesture.pickedObject.name.Equals("9")){
				InputGo.GetComponent<Game9_Input>().InputFun(9);
			}
			if(gesture.pickedObject.name.Equals("0")){
				InputGo.GetComponent<Game9_Input>().InputFun(0);
			}
			if(gesture.pickedObject.name.Equals("c")){
				InputGo.GetComponent<Game9_Input>().InputFunDel();
			}
			// Grading happens in InputEnter, not here.
			if(gesture.pickedObject.name.Equals("enter")){
				InputGo.GetComponent<Game9_Input>().InputEnter();
			}
		}
	}
}
