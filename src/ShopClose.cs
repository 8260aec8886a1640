/*
 * Shop close button that sends GameShopOut on click, but only while isControl is true. SetVideo
 * clears the flag and VideoEnd restores it, so clicks are ignored while the video slide plays.
 */
using UnityEngine;
using DG.Tweening;
public class ShopClose : MonoBehaviour ,IEventListener{
	public bool isControl;
	// Use this for initialization
	void Start () {
		// Set before the listeners attach, so clicks work until the first SetVideo arrives.
		isControl = true;
		UIEventListener listener = UIEventListener.Get(this.gameObject);
	listener.onClick = Event1;
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.SetVideo, this);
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
				isControl = false;
				break;
			case EventDef.ButtonEvent.VideoEnd:
				isControl = true;
				break;
        }
		return false;
	}
	public int EventPriority()
	{
		return 2;
	}
	public void Event1(GameObject click)
	{
		if(isControl)
		{
			AudioMgr.Instance.PlayClip("button_sound");
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameShopOut, null, null);
		}
	}
}
