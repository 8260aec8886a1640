/*
 * Mirror of the left slide. On SetVideo it jumps to x = 1000, tweens to 388 over 2.5 s and back to
 * 1000 over 2.5 s, then sends VideoEnd and moves to (2000,2000).
 */
using UnityEngine;
using DG.Tweening;
public class Video_right : MonoBehaviour,IEventListener {
	public bool isControl;
	// Use this for initialization
	void Start () {
		isControl = true;
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.SetVideo, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.CanControlVideo, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.VideoEnd, this);
	}
	// Update is called once per frame
	void Update () {
	
	}
	public bool HandleEvent(int id, object param1, object param2)
	{
        switch ((EventDef.ButtonEvent)id)
        {
			case EventDef.ButtonEvent.SetVideo:
				// Snapping to the start point first makes every run cover the same path, even when
				// the last run left the object at (2000,2000).
				SetPosition();
				Tween t = this.gameObject.transform.DOLocalMove(new UnityEngine.Vector3(388,0,0),2.5f);
				t.OnComplete(ReSetPosition);
				break;
			case EventDef.ButtonEvent.VideoEnd:
				this.transform.localPosition = new Vector3(2000,2000,0);
				break;
        }
		return false;
	}

	public int EventPriority()
	{
		return 1;
	}
	public void ReSetPosition()
	{
		Tween t = this.gameObject.transform.DOLocalMove(new UnityEngine.Vector3(1000,0,0),2.5f);
		t.OnComplete(VideoFinished);
	}
		public void VideoFinished()
	{
		// If a Video_left is listening too, each side sends its own VideoEnd. The handlers shown
		// only assign fixed values, so the second send changes nothing.
		EventManager._instance.SendEvent(EventDef.ButtonEvent.VideoEnd, null, null);
	}
	public void SetPosition()
	{
		this.transform.localPosition = new Vector3(1000,0,0);
	}

}
