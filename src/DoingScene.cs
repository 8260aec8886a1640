/*
 * Shows and hides its object in step with tip events by moving it rather than deactivating it.
 * GameTipInBegin places it at the local origin and then sends DelayBegin. GameTipOutFinish parks
 * it at local (2000, 2000, 0).
 */
using UnityEngine;
using DG.Tweening;

public class DoingScene : MonoBehaviour ,IEventListener {
	void Start () {
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipOutFinish,this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipInBegin,this);
	}
	
	void Update () {
		
	}
	
	public bool HandleEvent(int id,object param1,object param2){
		EventDef.ButtonEvent evt = (EventDef.ButtonEvent) id;
		switch(evt){
		case EventDef.ButtonEvent.GameTipOutFinish:
			transform.localPosition = new Vector3(2000f, 2000f, 0);
			break;
		case EventDef.ButtonEvent.GameTipInBegin:
			transform.localPosition = new Vector3(0, 0, 0);
			EventManager._instance.SendEvent(EventDef.ButtonEvent.DelayBegin,null,null);
			break;
		}
		return false;
	}
	public int EventPriority(){
		return (int)EventDef.ListenerOrer.GameFace;
	}
}
