/*
 * Handles the tip button. A click plays a sound and sends GameTip, but only while isControl is
 * true. HandleEvent switches isControl on the GameTipControlTrue and GameTipControlFalse cases and
 * relays each change as GameTipTipTrue or GameTipTipFalse.
 */
using UnityEngine;

public class GameTipButton : MonoBehaviour, IEventListener {

	// Use this for initialization
	public bool isControl;
	void Start () {
		isControl = true;
		// GameTipUnitOut and GameTipUnitIn are the ids of GameTipControlFalse and GameTipControlTrue,
		// the cases HandleEvent acts on.
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipUnitOut, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipUnitIn, this);
		UIEventListener.Get(this.gameObject).onClick = Event1;
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void Event1(GameObject click)
	{
		// Clicks arriving while disabled are dropped with no sound.
		if (isControl)
		{
			AudioMgr.Instance.PlayClip("button_tipon");
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTip, null, null);
		}
	}
	
	public bool HandleEvent (int id, object param1, object param2)
	{
		switch (id) {
			case (int)EventDef.ButtonEvent.GameTipControlTrue:
		    	isControl = true;
				// The relay happens on every matching event, even if isControl was already true.
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipTipTrue, null, null); 
		            // Each case returns false, as does any other id.
		            return false;
		        case (int)EventDef.ButtonEvent.GameTipControlFalse:
	            	isControl = false;
		            	EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipTipFalse, null, null); 
		            return false;
		        default:
		            return false;
		}
	}
	
	public int EventPriority ()
	{
		return 1;
	}
}
