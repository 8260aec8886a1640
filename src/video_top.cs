/*
 * Positions its object on video events: SetVideo places it at local (0, 800, 0), and VideoEnd
 * moves it to (2000, 2000, 0).
 */
using DG.Tweening;
using UnityEngine;

public class video_top : MonoBehaviour,IEventListener {
	public bool isControl;
	// Use this for initialization
	void Start () {
		isControl = true;
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.SetVideo, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.VideoEnd, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.StopVideo, this);
			
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public bool HandleEvent(int id, object param1, object param2)
	{
		EventDef.ButtonEvent key = (EventDef.ButtonEvent)id;
		switch (key)
		{
			
			
			case EventDef.ButtonEvent.SetVideo:
				SetPosition();
				return false;
			case EventDef.ButtonEvent.VideoEnd:
				SetPosition1();
				return false;
			// StopVideo is registered in Start but lands here and leaves the position unchanged,
			// as does any other event.
			default:
				return false;
		}
	}
	public void SetPosition()
	{
		transform.localPosition=new Vector3(0,800,0);
	}
	public void SetPosition1()
	{
		transform.localPosition = new Vector3(2000, 2000,0);
	}
	public int EventPriority()
	{
		return (int)EventDef.EventPriority.InGameplay;
	}
}
