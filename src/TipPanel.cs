/*
 * Moves the hint panel off screen to (2000,2000) and back to the origin in response to bus events.
 * Opening sends GameTipControlOut and then GameTipIn, which starts the menu animation in
 * TipControl. Closing through GameTipOutFinish also sends GameTipControlColl, while
 * GameTipOutFinish1 only moves the panel away.
 */
using UnityEngine;
using DG.Tweening;

public class TipPanel : MonoBehaviour,IEventListener {
	// Use this for initialization
	void Start () {
		// GameTipInBegin (sent as GameTip by the hint button) opens the panel.
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipOutFinish1, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipOutFinish, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipInBegin, this);
	}
	// Update is called once per frame
	void Update () {
	
	}
	public bool HandleEvent(int id, object param1, object param2)
	{
        switch ((EventDef.ButtonEvent)id)
        {
			case EventDef.ButtonEvent.GameTipOutFinish1:
		 	    this.transform.localPosition = new Vector3(2000,2000,0);
			 	break;
				 		case EventDef.ButtonEvent.GameTipOutFinish:
			 				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipControlColl, null, null);
			 				this.transform.localPosition = new Vector3(2000,2000,0);
			 				break;
					case EventDef.ButtonEvent.GameTipInBegin:
	 					this.transform.localPosition = new Vector3(0,0,0);
						// The panel is placed at the origin before GameTipIn goes out, so it is
						// already in view when the menu starts to grow.
						EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipControlOut, null, null);
						EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipIn, null, null);
						break;
        }
		return false;
	}
	public int EventPriority()
	{
		return 1;
	}
	public void OutFinish()
	{
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish, null, null);
	}
	public void InFinish()
	{
	}
}
