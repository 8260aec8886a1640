using UnityEngine;

/// <summary>
/// Plays the attached clip and follows the sound setting until a win or defeat, then stays silent.
/// </summary>
public class BGM : MonoBehaviour,IEventListener {
	public int buff;
	public AudioClip ac;
	public bool isOver ;
	public bool overbuff;
	// Use this for initialization
	void Start () {
		isOver = false;
		overbuff = true;
		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.GameWinIn,this);
		EventManager._instance.AttachEventListener (EventDef.ButtonEvent.GameDefeatIn,this);
		GetComponent<AudioSource> ().Play ();
		// Kept so the clip can be restored when sound is switched back on.
		ac = GetComponent<AudioSource> ().clip;
	}

	
	// Update is called once per frame
	void Update () {
		// Open plays at 0.3 volume and Close stops. Any other value changes nothing and is
		// checked again next frame. Once isOver is set, the setting is ignored.
		if(buff!=DataMgr.Instance.SoundMem.buff&&!isOver)
		{
			if(DataMgr.Instance.SoundMem.buff == (int)SoundState.Open)
			{
				buff = DataMgr.Instance.SoundMem.buff;
				GetComponent<AudioSource>().volume = 0.3f;
				GetComponent<AudioSource>().clip = ac;
			    GetComponent<AudioSource>().Play();
			}
			
			if(DataMgr.Instance.SoundMem.buff == (int)SoundState.Close)
			{
				buff = DataMgr.Instance.SoundMem.buff;
				GetComponent<AudioSource>().volume = 0;
				GetComponent<AudioSource>().Stop();
			}

		}
		if(isOver && overbuff)
		{
			// overbuff makes the stop run only once after the game ends.
			overbuff = false;
			GetComponent<AudioSource>().volume = 0;
			GetComponent<AudioSource>().Stop();
		}
	     
	}
	#region IEventListener implementation
	public bool HandleEvent (int id, object param1, object param2)
	{
		switch((EventDef.ButtonEvent)id)
		{
		case EventDef.ButtonEvent.GameWinIn:
			isOver = true;
			return false;
		case EventDef.ButtonEvent.GameDefeatIn:
			isOver = true;
			return false;
		}
		return false;

	}		
	public int EventPriority ()
	{
		return 1;
	}
	#endregion
}
