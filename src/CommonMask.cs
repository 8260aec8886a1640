/*
 * Shows or hides this mask object by moving it in response to game events. The pause, win, defeat,
 * tip and mask events each move it to the local origin when they open and 2000 units away on x and
 * y when they close. Start subscribes it through EventManager, and HandleEvent does the moves,
 * keeping z at -5 in both places.
 */
using UnityEngine;

public class CommonMask : MonoBehaviour,IEventListener {
	public bool pausebuff;
	public bool tipbuff;
	// Use this for initialization
	void Start () {

		// Subscribing in Start means events raised before it runs leave the mask where the scene
		// placed it. EventManager._instance is set in Awake, which runs earlier.
		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.GamePauseIn,this);
		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.GamePauseOut,this);
		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.GameWinIn,this);
		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.GameWinOut,this);	
		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.GameDefeatOut,this);
		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.GameDefeatIn,this);


		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.GameTipInBegin,this);
		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.GameTipOutFinish,this);

		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.MaskIn,this);
		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.MaskOut,this);
	}
	

    void Update () {
	
	}
	#region IEventListener implementation
	public bool HandleEvent (int id, object param1, object param2)
	{

		// Aliases in EventDef share these values, so a RightAnswer event lands on GameWinIn and
		// shows the mask, and GameGo lands on GamePauseOut and hides it.
		switch((EventDef.ButtonEvent)id)
		{
			//暂停
		case EventDef.ButtonEvent.GamePauseOut:
			gameObject.transform.localPosition = new Vector3(2000,2000,-5);
			return false;			
		case EventDef.ButtonEvent.GamePauseIn:
			gameObject.transform.localPosition = new Vector3(0,0,-5);
			return false;
			//胜利
		case EventDef.ButtonEvent.GameWinOut:
			gameObject.transform.localPosition = new Vector3(2000,2000,-5);
			return false;
		case EventDef.ButtonEvent.GameWinIn:
			gameObject.transform.localPosition = new Vector3(0,0,-5);
			return false;
			//失败
		case EventDef.ButtonEvent.GameDefeatOut:
			gameObject.transform.localPosition = new Vector3(2000,2000,-5);
			return false;
		case EventDef.ButtonEvent.GameDefeatIn:
			gameObject.transform.localPosition = new Vector3(0,0,-5);
			return false;			
			//提示打开
        case EventDef.ButtonEvent.GameTipInBegin:
			gameObject.transform.localPosition = new Vector3(0,0,-5);
			return false;
			//提示关闭
        case EventDef.ButtonEvent.GameTipOutFinish:
			gameObject.transform.localPosition = new Vector3(2000,2000,-5);
			return false;
        case EventDef.ButtonEvent.MaskOut:
			gameObject.transform.localPosition = new Vector3(2000,2000,-5);
			return false;
        case EventDef.ButtonEvent.MaskIn:
			gameObject.transform.localPosition = new Vector3(0,0,-5);
			return false;
		}

		return false;
	}
	
	/// <summary>
	/// Returns 0, below the 1 that BGM returns.
	/// </summary>
	public int EventPriority ()
	{
		return 0;
	}
	#endregion
}
