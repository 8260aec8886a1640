/*
 * Runs the win panel. GameWinIn locks out the pause and tip buttons and waits half a second. It
 * then plays the win sound, may unlock the next level and moves the panel on screen. GameWinOut
 * moves the panel off again, and a GameDefeatIn received first sets OnlyLock so that GameWinIn is
 * ignored.
 */
using UnityEngine;
using DG.Tweening;

public class GameWin : MonoBehaviour, IEventListener {

	// Use this for initialization
	public bool isControl;
	public bool OnlyLock;
	void Start () {
		isControl = true;	
		OnlyLock = false;
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameWinIn, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameDefeatIn, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameWinOut, this);
		
	}
	
	// Update is called once per frame
	void Update () {
	}


	
	public bool HandleEvent(int id, object param1, object param2)
	{
		switch (id) {
		case (int)EventDef.ButtonEvent.GameWinOut:
			{
				gameObject.transform.localPosition = new Vector3(2000,2000,0);
				return false;
			}
		case (int)EventDef.ButtonEvent.GameWinIn:
			{
				if(OnlyLock)
				{
				    return false;
				}else
				{
				    EventManager._instance.SendEvent(EventDef.ButtonEvent.GamePauseFalse, null, null); 
				    EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipControlFalse, null, null); 
				    EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipUnitOut, null, null); 
				}
				if (isControl) {
		            isControl = false;
		            // Tweening the scale to its current value changes nothing; the tween only
		            // serves as a 0.5 s delay before DelayTime. Clearing isControl first stops a
		            // repeated GameWinIn from starting a second one.
		            transform.DOScale(transform.localScale, 0.5f).OnComplete(DelayTime);
				}
				return false;
			}
		case (int)EventDef.ButtonEvent.GameDefeatIn:
			isControl = false;
			OnlyLock = true;
			return false;
		}
		return false;
	}
	public void DelayTime()
	{
		AudioMgr.Instance.PlayClip("game_win");
		EventManager._instance.SendEvent(EventDef.ButtonEvent.StarCount, null, null);	
		// Unlocks only when the finished level is the highest reached: levelnum 5 with nowlevel 5
		// gives 6 and a save, while replaying level 3 leaves levelnum at 5.
		if(DataMgr.Instance.LevelMem.levelnum == DataMgr.Instance.LevelMem.nowlevel)
		{
		DataMgr.Instance.LevelMem.levelnum = DataMgr.Instance.LevelMem.levelnum + 1;
		DataMgr.Instance.SaveData();
		}
		gameObject.transform.localPosition = new Vector3(0,0,0);
	}
	
	public int EventPriority ()
    {
        return 0;
    }

}
