/*
 * Shows and hides the pause panel from bus events. GamePauseIn brings it to the origin and sends
 * GameTipControlOut. GamePauseOut parks it at (2000,2000) and sends GameTipControlColl, the same
 * pair TipPanel sends when the hint panel opens and closes. Its priority of 0 is the lowest of the
 * listeners shown.
 */
using UnityEngine;

public class pausePanel : MonoBehaviour,IEventListener {
	public int buff;
	// Use this for initialization
	void Start () {
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GamePauseIn, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GamePauseOut, this);

	}
	// Update is called once per frame
	void Update () {
		
	}
	public bool HandleEvent(int id, object param1, object param2)
	{
        switch ((EventDef.ButtonEvent)id)
        {
			case EventDef.ButtonEvent.GamePauseIn:
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipControlOut, null, null);
				 this.gameObject.transform.localPosition = new Vector3(0,0,0);
				break;
					case EventDef.ButtonEvent.GamePauseOut:
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipControlColl, null, null);
				 this.gameObject.transform.localPosition = new Vector3(2000,2000,0);
				break;
        }
		return false;
	}

	public int EventPriority()
	{
		return 0;
	}
}
