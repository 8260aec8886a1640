/*
 * Game19_hit adds this component to each falling apple at runtime, making it draggable and
 * destroyable on contact with the object named "game19des". isDestoryM marks an apple that is
 * being dragged. A free apple that hits that object is destroyed at once. A held apple is
 * destroyed only if it still touches that object when the drag ends.
 */
using UnityEngine;

public class Game19_drag : MonoBehaviour {

	private Vector3 deltaPosition;
	private int fingerIndex;
	public bool isDestoryCW;//销毁碰撞是否触发
	public bool isDestoryM;//是否正在拖动
	public GameObject user;

	public Vector3 startPosition;
	// Use this for initialization
	void OnEnable() 
	{
		EasyTouch.On_Drag += On_Drag; 
		EasyTouch.On_DragStart += On_DragStart; 
		EasyTouch.On_DragEnd += On_DragEnd;
		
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
		EasyTouch.On_Drag -= On_Drag; 
		EasyTouch.On_DragStart -= On_DragStart; 
		EasyTouch.On_DragEnd -= On_DragEnd;
		
	} 
	void Start () {

	}
	void On_DragStart( Gesture gesture)
	{	
		// The name test matches every object named "apple", and the offset keeps the grab point
		// under the finger.
		if (gesture.pickedObject.name=="apple")
		{
			fingerIndex=gesture.fingerIndex;
			
			Vector3 deltaGesture=gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
			deltaPosition=deltaGesture-transform.position;
		}
	}
	// 拖动时调用
	void On_Drag( Gesture gesture)
	{
		if(gesture.pickedObject==this.gameObject && fingerIndex==gesture.fingerIndex  )
		{
			// Setting isDestoryM on every move makes the collision handler spare the apple while
			// it is held.
			isDestoryM=true;
			
			Vector3 deltaGesture=gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
			transform.position=deltaGesture-deltaPosition;
			float angle=gesture.GetSwipeOrDragAngle();
		}
	}
	
	
	//结束时调用
	void On_DragEnd( Gesture gesture)
	{
		// This runs for every drag end on any object. An apple that touches "game19des" at that
		// moment is destroyed, and each apple clears its dragging flag.
		if(isDestoryCW)
		{
			Destroy(this.gameObject);
		}
		isDestoryM=false;
		
	}
	
	
	void OnCollisionEnter(Collision other)
	{
		//判断是否和地面碰撞
	if(other.gameObject.name.Equals("game19des"))
		{
			isDestoryCW=true;
			// The apple is destroyed at once only when no drag move has marked it as held since
			// the last drag end.
			if(!isDestoryM)
			{
				Destroy(this.gameObject);
			}
		}
	}
	void OnCollisionExit(Collision other)
	{
		//判断是否脱离碰撞
		if(other.gameObject.name.Equals("game19des"))
		{
			isDestoryCW=false;
		}
	}
}
