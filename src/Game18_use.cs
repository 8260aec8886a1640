/*
 * Drags the piece named "game18use" onto the trigger named "use1box". While the piece is dragged,
 * it is drawn slightly larger than the scale recorded from game18_suo. If it is released over the
 * zone, it shows user, sets isWin2 on the shared Game18_winTrigger and destroys itself. Otherwise
 * it only restores its scale. OnTriggerStay and OnTriggerExit keep the zone flag current.
 */
using UnityEngine;

public class Game18_use : MonoBehaviour {
	
	private Vector3 deltaPosition;
	private int fingerIndex;
	public bool isDestoryCW;//监控装置设置能否被销毁，即是否放置到品字架。CW检测是否可设置成功的变量
	public bool isDestoryM;
	public GameObject user;//放置完成后显示的物品
	public Vector3 startPosition;//起始坐标

	public Game18_winTrigger winTri;
	public GameObject game18_suo;
	public Vector3 m_Scale;//原始缩放

	// Use this for initialization
	void Start () {
		// m_Scale is read from game18_suo, not from this object. It is the base for both the
		// enlarged drag scale and the scale restored after a failed drop.
		m_Scale = game18_suo.transform.localScale;
		startPosition=transform.position;
	}
	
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
	void On_DragStart( Gesture gesture)
	{	
		if (gesture.pickedObject.name=="game18use")
		{
			fingerIndex=gesture.fingerIndex;
			
			Vector3 tPos=gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
			deltaPosition=tPos-transform.position;
		}
	}
	// 拖动时调用
	void On_Drag( Gesture gesture)
	{
		if(gesture.pickedObject==this.gameObject && fingerIndex==gesture.fingerIndex  )
		{
			// The drag adds 0.1 to each axis of m_Scale, so (1,1,1) becomes (1.1,1.1,1.1). The
			// value is computed from m_Scale on every move, so it never grows further.
			gesture.pickedObject.gameObject.transform.localScale = new Vector3(m_Scale.x+0.1f,m_Scale.y+0.1f,m_Scale.z+0.1f);
			Vector3 tPos=gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
			transform.position=tPos-deltaPosition;
			float angle=gesture.GetSwipeOrDragAngle();
		}
	}
	
	
	//结束时调用,进行判断，是否销毁
	void On_DragEnd( Gesture gesture)
	{
		// Every instance hears every drag end, so instances that were not picked return here.
		if (gesture.pickedObject != this.gameObject) return;
		if(isDestoryCW)
		{
			AudioMgr.Instance.PlayClip("game18_lock");
			user.SetActive(true);
			// Game18_Timer.btnEvent checks isWin2 to decide whether a press between 7 and 8
			// seconds wins.
			winTri.isWin2=true;
			Destroy (this.gameObject);//成功后销毁拖动的物品
		}
		else
		{
			AudioMgr.Instance.PlayClip("drag_end");
			// A failed drop only restores the size; the piece stays where it was released.
			gesture.pickedObject.gameObject.transform.localScale = new Vector3(m_Scale.x,m_Scale.y,m_Scale.z);
		}
		
		
	}
	
	void OnTriggerStay(Collider other)
	{
		//判断是否在品字架内
		if(other.name.Equals("use1box"))
		{
			isDestoryCW=true;
		}
	}
	void OnTriggerExit(Collider other)
	{
		//判断是否离开品字架
		if(other.name.Equals("use1box"))
		{
			isDestoryCW=false;
		}
	}
}
