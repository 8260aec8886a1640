/*
 * Drags an object tagged "game21drag" toward a trigger named "boxer". If the object is released
 * while overlapping that trigger, it shows user, destroys itself and hides the box it touched.
 * OnTriggerEnter sets isDestoryM and tmp, and OnTriggerExit clears them. The object draws at
 * sorting order 4 while dragged.
 */
using UnityEngine;
using DG.Tweening;

public class Game21_Drag : MonoBehaviour {
	
	private Vector3 deltaPosition;
	private int fingerIndex;
	public GameObject user;//user为一个禁用的物體，放入后用于表示此区域触发了大炸弹。
	public Vector3 startPosition;
	public bool isDestoryM;
	public GameObject tmp;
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
		startPosition=transform.position;//起始坐标
	}
	void On_DragStart( Gesture gesture)
	{	
		// This matches by tag, not by name, so any tagged object starts the offset capture.
		if (gesture.pickedObject.tag=="game21drag")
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
			// The sorting order is raised on each move and is not lowered again here.
			GetComponent<SpriteRenderer>().sortingOrder=4;
			Vector3 deltaGesture=gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
			transform.position=deltaGesture-deltaPosition;
			float angle=gesture.GetSwipeOrDragAngle();
		}
	}
	
	
	
	void On_DragEnd( Gesture gesture)
	{
		
		// This runs for every drag end. The release is accepted whenever this object overlaps a
		// box at that moment.
		if(isDestoryM)
		{
			user.SetActive(true);
			Destroy(this.gameObject);
			// Unity defers Destroy to the end of the frame, so this line still runs and hides the
			// box.
			tmp.SetActive(false);
		}
		
	}
	
	
	/// <summary>
	/// Enter and Exit set the flag once per entry and per exit, not on every step.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.name.Equals("boxer" ))
		{
			isDestoryM=true;
			tmp=col.gameObject;
		}
		
	}
	void OnTriggerExit(Collider col)
	{
		if(col.gameObject.name.Equals("boxer" ))
		{
			isDestoryM=false;
			tmp=null;
		}
	}
}
