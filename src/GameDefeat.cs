/*
 * Runs the defeat screen from events. GameDefeatIn locks pause, tips and arrows, then after half a
 * second plays the defeat sound, locks sound and moves the panel to the local origin.
 * GameDefeatOut moves it away again.
 */
using UnityEngine;
using DG.Tweening;

public class GameDefeat : MonoBehaviour,IEventListener {
	/// <summary>
	/// isControl stops repeated GameDefeatIn events from scheduling the delayed display twice.
	/// GameWinIn sets it back and also sets OnlyLock, after which defeat events are ignored
	/// entirely.
	/// </summary>
	public bool isControl=true;
	public bool OnlyLock=false;
	void Start () {
		isControl=true;
		OnlyLock=false;
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameDefeatIn,this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameWinIn,this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameDefeatOut,this);
	}
	
	void Update () {
		
	}
	public bool HandleEvent(int id,object param1,object param2){
		EventDef.ButtonEvent evt = (EventDef.ButtonEvent) id;
		switch(evt){
			case EventDef.ButtonEvent.GameDefeatIn:
			if(OnlyLock){
				return false;
			}
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GamePauseLock,null,null);
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish,null,null);
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameArrowLock,null,null);
			if(isControl){
				isControl=false;
				// Scaling to the current scale changes nothing visible; the tween only serves as a
				// 0.5-second timer for DelayTime.
				Tween add3 = this.transform.DOScale(this.transform.localScale,0.5f);
				add3.OnComplete(DelayTime);
			}
			break;
			case EventDef.ButtonEvent.GameDefeatOut:
				gameObject.transform.localPosition=new Vector3(2000,2000,0);
			break;
			case EventDef.ButtonEvent.GameWinIn:
				isControl=true;
				OnlyLock=true;
			break;
		}
		return false;
	}
	public int EventPriority(){
		return (int)EventDef.ListenerOrer.game;
	}
	public void DelayTime(){
		AudioMgr.Instance.PlayClip("game_defeat");
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameSoundLock,null,null);
		gameObject.transform.localPosition=new Vector3(0,0,0);
	}
}
