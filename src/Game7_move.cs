using UnityEngine;


public class Game7_move : MonoBehaviour {

	private Vector3 deltaPosition;

	private int fingerIndex;
	void OnEnable() {
		
		EasyTouch.On_Drag += On_Drag;
		EasyTouch.On_DragStart += On_DragStart;
		EasyTouch.On_DragEnd += On_DragEnd;
		
	}
	
	void OnDisable(){
		UnsubscribeEvent();
	}
	
	void OnDestroy(){
		UnsubscribeEvent();
	}
	
	void UnsubscribeEvent(){
		EasyTouch.On_Drag -= On_Drag;
		EasyTouch.On_DragStart -= On_DragStart;
		EasyTouch.On_DragEnd -= On_DragEnd;
	}
	
	// Use this for initialization
	void Start () {
	
	}

	void On_DragStart(Gesture gesture){
		if(gesture.pickedObject == this.gameObject){
			Vector3 position =  gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position); 		
		}
	}
	void On_Drag(Gesture gesture){
        // Matches the picked object by name rather than identity. fingerIndex is never assigned
        // here, so it stays 0 and only finger 0 drives the drag.
        if (gesture.pickedObject != null && gesture.pickedObject.name == "game7move" && fingerIndex == gesture.fingerIndex)
        {
			Vector3 position =  gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position); 		
			position = new Vector3(position.x,transform.position.y,transform.position.z);		
			transform.position = position;
			float direction =gesture.GetSwipeOrDragAngle();
		}
	}
	
	void On_DragEnd(Gesture gesture){
		if(gesture.pickedObject == this.gameObject){
			
		}
	}
	
}
