/*
 * Moves the game scene object to the local origin on GameSceneIn and to local (2000, 2000, 0) on
 * GameSceneOut. It listens with the game priority value from ListenerOrer.
 */
using UnityEngine;
using DG.Tweening;

public class GameControl : MonoBehaviour,IEventListener {
	void Start(){
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameSceneIn,this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameSceneOut,this);
	}
	void Update () {
	
	}
	public bool HandleEvent(int id,object param1,object param2){
		EventDef.ButtonEvent evt = (EventDef.ButtonEvent) id;
		switch(evt){
		case EventDef.ButtonEvent.GameSceneIn:
			gameObject.transform.localPosition=new Vector3(0,0,0);
			break;
		case EventDef.ButtonEvent.GameSceneOut:
			gameObject.transform.localPosition=new Vector3(2000,2000,0);
			break;
		}
		return false;
	}
	public int EventPriority(){
		return (int)EventDef.ListenerOrer.game;
	}
}
