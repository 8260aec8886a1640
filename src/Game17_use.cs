/*
 * Lets the player drag either of two pieces, which are told apart by their GameObject names, onto
 * a target zone, and then accepts the drop or snaps the piece back. On_DragStart records the
 * finger and the offset between the touch point and the object, and On_Drag moves the object while
 * keeping that offset. On_DragEnd reads the isDestoryCW or isDestoryM flag, which OnTriggerStay
 * and OnTriggerExit keep current. A successful drop of "game17use2" sets isWin1 on the shared
 * Game17_winTrigger and asks it to check for completion.
 */
using UnityEngine;

public class Game17_use : MonoBehaviour {

	private Vector3 deltaPosition;
	private int fingerIndex;
	public bool isDestoryCW;//判断是否成功拖进燃料桶中
	public bool isDestoryM;//判断是否成功拖动到电池上
	public GameObject user;//燃料桶完成拖动后显示的物品
	public GameObject box;//燃料桶的盒子，拖动完成后禁用碰撞
	public GameObject user2;//电池完成拖动后显示的物品
	public Vector3 startPosition;//运动前的起始坐标

	public Game17_winTrigger winTri;

	void OnEnable() 
	{
		// These handlers are removed in both OnDisable and OnDestroy, so a disabled or destroyed
		// instance gets no further EasyTouch drag events.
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
		// Captured as a world position, which a failed drop restores.
		startPosition=transform.position;
	}
	void On_DragStart( Gesture gesture)
	{	
		if (gesture.pickedObject.name=="game17use1")
		{
			fingerIndex=gesture.fingerIndex;
			
			Vector3 tPos=gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
			// This offset runs from the object to the touch point, so the object does not jump
			// under the finger. For example, a touch at (2,1,0) on an object at (1.5,1,0) stores
			// (0.5,0,0).
			deltaPosition=tPos-transform.position;
		}
		if (gesture.pickedObject.name=="game17use2")
		{
			fingerIndex=gesture.fingerIndex;
			
			Vector3 tPos=gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
			deltaPosition=tPos-transform.position;
		}
	}
	// 拖动时调用
	void On_Drag( Gesture gesture)
	{
		// Every instance is subscribed to the same static events, so only the picked object,
		// dragged by the finger that started the drag, follows the touch.
		if(gesture.pickedObject==this.gameObject && fingerIndex==gesture.fingerIndex  )
		{
			Vector3 tPos=gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
			// Subtracting the stored offset keeps the grabbed point fixed under the finger.
			transform.position=tPos-deltaPosition;
			float angle=gesture.GetSwipeOrDragAngle();
			
			
		}
	}
	
	
	//结束时调用,进行判断，在范围内则销毁，否则放回原位
	void On_DragEnd( Gesture gesture)
	{
		// Every instance receives every drag end, so the instances that were not picked return
		// here.
		if (gesture.pickedObject != this.gameObject) return;
		if (gesture.pickedObject.name=="game17use1")
		{
			if(isDestoryCW)
			{
				AudioMgr.Instance.PlayClip("drag_end");
				user.SetActive(true);
				box.GetComponent<BoxCollider>().enabled=false;
				// Destroy also leads to OnDestroy, which unsubscribes the drag handlers.
				Destroy (this.gameObject);
			}
			else
			{
				this.transform.position=startPosition;
			}
		}
		if (gesture.pickedObject.name=="game17use2")
		{
			if(isDestoryM)
			{
				AudioMgr.Instance.PlayClip("drag_end");
				user2.SetActive(true);
				Destroy (this.gameObject);
				// isWin1 is set before winTri() runs, because winTri() stops the car only when
				// isWin1, isWin2 and isWin3 are all true.
				winTri.isWin1=true;
				winTri.winTri();
			}
			else
			{
				this.transform.position=startPosition;
			}
		}
		
		
	}
	
	/// <summary>
	/// Stay sets the flag again on every physics step of overlap, and Exit clears it, so at release
	/// the flag shows whether the piece is over its zone.
	/// </summary>
	void OnTriggerStay(Collider other)
	{
		//判断是否在范围内
		if(other.name.Equals("use1box"))
		{
			isDestoryCW=true;
		}
		//判断是否在范围内
		if(other.name.Equals("use2box"))
		{
			isDestoryM=true;
		}
	}
	void OnTriggerExit(Collider other)
	{
		//判断是否在范围内
		if(other.name.Equals("use1box"))
		{
			isDestoryCW=false;
		}
		//判断是否在范围内
		if(other.name.Equals("use2box"))
		{
			isDestoryM=false;
		}
	}
}
