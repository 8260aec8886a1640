using UnityEngine;

public class Game8_box : MonoBehaviour {

	public SpriteRenderer[] nums;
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
		// Only the tapped key reacts, since each instance checks that the picked object is itself.
		// Names 0 to 9 append that digit, c clears, and goodlabel and badlabel switch the target
		// label.
		if(gesture.pickedObject == this.gameObject ){
			if(gesture.pickedObject.name.Equals("1")){
				// Each branch looks up Game8_Input again, so InputGo must carry it. The names are
				// exclusive, so at most one branch runs per tap.
				InputGo.GetComponent<Game8_Input>().SetNum(1);
			}
			if(gesture.pickedObject.name.Equals("2")){
				InputGo.GetComponent<Game8_Input>().SetNum(2);
			}
			if(gesture.pickedObject.name.Equals("3")){
				InputGo.GetComponent<Game8_Input>().SetNum(3);
			}
			if(gesture.pickedObject.name.Equals("4")){
				InputGo.GetComponent<Game8_Input>().SetNum(4);
			}
			if(gesture.pickedObject.name.Equals("5")){
				InputGo.GetComponent<Game8_Input>().SetNum(5);
			}
			if(gesture.pickedObject.name.Equals("6")){
				InputGo.GetComponent<Game8_Input>().SetNum(6);
			}
			if(gesture.pickedObject.name.Equals("7")){
				InputGo.GetComponent<Game8_Input>().SetNum(7);
			}
			if(gesture.pickedObject.name.Equals("8")){
				InputGo.GetComponent<Game8_Input>().SetNum(8);
			}
			if(gesture.pickedObject.name.Equals("9")){
				InputGo.GetComponent<Game8_Input>().SetNum(9);
			}
			if(gesture.pickedObject.name.Equals("0")){
				InputGo.GetComponent<Game8_Input>().SetNum(0);
			}
			if(gesture.pickedObject.name.Equals("c")){
				InputGo.GetComponent<Game8_Input>().SetNull();
			}
			if(gesture.pickedObject.name.Equals("goodlabel")){
				InputGo.GetComponent<Game8_Input>().SetLable();
			}
			if(gesture.pickedObject.name.Equals("badlabel")){
				InputGo.GetComponent<Game8_Input>().SetBadLable();
			}
		}
	}
}
