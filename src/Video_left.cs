/*
 * On SetVideo, jumps to x = -1000, slides to -439 over 2.5 s, slides back over another 2.5 s, then
 * sends VideoEnd and parks at (2000,2000). CanControlVideo is registered, but HandleEvent has no
 * case for it.
 */
using UnityEngine;
using DG.Tweening;
public class Video_left : MonoBehaviour,IEventListener {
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
				SetPosition();
				Tween t = this.gameObject.transform.DOLocalMove(new UnityEngine.Vector3(-439,0,0),2.5f);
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
		Tween t = this.gameObject.transform.DOLocalMove(new UnityEngine.Vector3(-1000,0,0),2.5f);
		t.OnComplete(VideoFinished);
	}
		public void VideoFinished()
	{
		// ShopClose turns its clicks back on when it receives VideoEnd, so this call closes the
		// five-second window that SetVideo opened.
		EventManager._instance.SendEvent(EventDef.ButtonEvent.VideoEnd, null, null);
	}
	public void SetPosition()
	{
		this.transform.localPosition = new Vector3(-1000,0,0);
	}

}
