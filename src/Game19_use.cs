/*
 * Drags the piece named "game19use" onto the trigger named "applebox". If it is released over that
 * zone, it sets hitapplebuff, shows Crabstick, enables tapping through Game19_touch on user, moves
 * box to layer 0 and destroys itself. If it is released anywhere else, it only clears
 * hitapplebuff, and the piece stays where it was dropped.
 */
using UnityEngine;

public class Game19_use : MonoBehaviour {
	

	private Vector3 deltaPosition;
	private int fingerIndex;
	public bool isDestoryCW;//判断是否在水池正上方
	public bool isDestoryM;//判断是否成功拖进水池
	public GameObject user;//使用完成后显示的物品
	public GameObject box;//盒子
	public bool hitapplebuff;//苹果状态
	
	public Vector3 startPosition;//起始时的坐标
	public GameObject Crabstick;//杀虫剂
	public Game18_winTrigger winTri;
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
	// Use this for initialization
	void Start () {
		startPosition=transform.position;
	}
	void On_DragStart( Gesture gesture)
	{	
		if (gesture.pickedObject.name=="game19use")
		{
			fingerIndex=gesture.fingerIndex;
			
			Vector3 deltaGesture=gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
			deltaPosition=deltaGesture-transform.position;
		}
	}
	// 拖动时调用
	void On_Drag( Gesture gesture)
	{
		// Only the picked object, dragged by the finger that started the drag, follows the touch.
		if(gesture.pickedObject==this.gameObject && fingerIndex==gesture.fingerIndex  )
		{
			Vector3 deltaGesture=gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
			transform.position=deltaGesture-deltaPosition;
			float angle=gesture.GetSwipeOrDragAngle();
			
			
		}
	}
	
	
	//结束时调用
	void On_DragEnd( Gesture gesture)
	{
		// This runs for every drag end, not only for drags of this object. Whether the piece is
		// used up depends only on isDestoryCW.
		if(isDestoryCW)
		{
			hitapplebuff=true;
			Crabstick.SetActive(true);
			user.GetComponent<Game19_touch>().isUser=true;
			// Layer 0 is Unity's Default layer.
			box.layer=0;
			Destroy (this.gameObject);
		}
		else
		{
			hitapplebuff=false;
		}
		
		
	}
	
	/// <summary>
	/// Stay sets the flag again on each physics step of overlap, and Exit clears it, so the flag
	/// reflects the overlap at release.
	/// </summary>
	void OnTriggerStay(Collider other)
	{
		//判断是否在水池内
		if(other.name.Equals("applebox"))
		{
			isDestoryCW=true;
		}
	}
	void OnTriggerExit(Collider other)
	{
		//判断是否脱离水池
		if(other.name.Equals("applebox"))
		{
			isDestoryCW=false;
		}
	}
}
