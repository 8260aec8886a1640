/*
 * Loads the level select scene on click. It then sends events that resume play (GameGo), signal
 * the select scene and hide the defeat panel.
 */
using UnityEngine;

public class GameToSelButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
		UIEventListener.Get(this.gameObject).onClick = Event1;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void Event1(GameObject click)
	{	
		Application.LoadLevel("SelectScene");
		EventManager._instance.SendEvent(EventDef.ButtonEvent.SelectScene, null, null); 
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameGo, null, null); 
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatOut, null, null); 
	}
}
