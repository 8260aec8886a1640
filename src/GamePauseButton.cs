/*
 * Drives a pause button: a click stops the game and swaps the button and tip units through events,
 * and SetGameGo resumes play. The int buff holds the state, 1 for running and 2 for paused, so
 * each method acts only from its own state. isControl is set by the GamePauseTrue and
 * GamePauseFalse events and can block clicks entirely.
 */
using UnityEngine;
using DG.Tweening;


public class GamePauseButton : MonoBehaviour, IEventListener {

	public int buff;
	public bool isControl;
	public Common_mask mask;
	public GameObject maskObject;
	
	
	// Use this for initialization
	void Start () {
		// GameObject.Find returns null if this path is missing, and the next lines then throw.
		maskObject = GameObject.Find("UI Root/UIParent/GameScene/pausePanel/mask");
		maskObject.AddComponent<Common_mask>();
		mask = maskObject.GetComponent<Common_mask>();
		// Hands the mask a reference to this button.
		mask.btn = this.GetComponent<GamePauseButton>();
		isControl = true;
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GamePauseTrue, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GamePauseFalse, this);

		buff = 1;
		UIEventListener.Get(this.gameObject).onClick = Event1;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void Event1(GameObject click)
	{
		// The mask's inputBuff is cleared on every click, even when isControl blocks the rest.
		if (mask.inputBuff) {
			mask.inputBuff = false;
		}

		if (!isControl) {return;}
		if (buff == 1) {
			AudioMgr.Instance.PlayClip("button_sound");
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameStop, null, null);
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameButtonUnitOut, null, null);
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipControlTrue, null, null);
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipUnitOut, null, null);
			buff = 2;
		}
	}
	
	public void SetGamePause()
	{
	}
	
	public void SetGameGo()
	{
		if (buff == 2) {
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameGo, null, null);
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameButtonUnitOut, null, null);
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipUnitIn, null, null);
			buff = 1;
		}
	}

	
	public bool HandleEvent (int id, object param1, object param2)
	{
		switch (id) {
			case (int)EventDef.ButtonEvent.GamePauseTrue:
				isControl = true;
				return false;
			case (int)EventDef.ButtonEvent.GamePauseFalse:
				isControl = false;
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
