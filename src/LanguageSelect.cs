/*
 * Handles the language buttons. The clicked object's name, L0 to L4, picks a LocalizationId from 0
 * to 4. That id is saved, shown in the Language sprite and announced with LanguageFinished, and
 * then the panel closes.
 */
using UnityEngine;

public class LanguageSelect : MonoBehaviour {

	public LanguagePanel LP;
	public UISprite Language;
	// Use this for initialization
	void Start () {
		UIEventListener.Get(this.gameObject).onClick = BackButton;
	}

	public void BackButton(GameObject click)
	{
		// Each branch repeats the same steps with its own id and sprite name. A name outside L0 to
		// L4 matches none, so the click changes nothing and the panel stays open.
		if(click.name.Equals("L0"))
		{
			DataMgr.Instance.SoundMem.LocalizationId = 0;
			DataMgr.Instance.SaveData();
			Language.spriteName ="FT";
			Language.MakePixelPerfect();
			// LanguageSelectOpen and LanguageTitle listen for this event to update their own
			// sprites.
			EventManager._instance.SendEvent(EventDef.ButtonEvent.LanguageFinished, null, null);
			LP.Close();
		}
		if(click.name.Equals("L1"))
		{
			DataMgr.Instance.SoundMem.LocalizationId = 1;
			DataMgr.Instance.SaveData();
			Language.spriteName ="JT";
			Language.MakePixelPerfect();
			EventManager._instance.SendEvent(EventDef.ButtonEvent.LanguageFinished, null, null);
			LP.Close();
		}
		if(click.name.Equals("L2"))
		{
			DataMgr.Instance.SoundMem.LocalizationId = 2;
			DataMgr.Instance.SaveData();
			Language.spriteName ="EN";
			Language.MakePixelPerfect();
			EventManager._instance.SendEvent(EventDef.ButtonEvent.LanguageFinished, null, null);
			LP.Close();
		}
		if(click.name.Equals("L3"))
		{
			DataMgr.Instance.SoundMem.LocalizationId = 3;
			DataMgr.Instance.SaveData();
			Language.spriteName ="KR";
			Language.MakePixelPerfect();
			EventManager._instance.SendEvent(EventDef.ButtonEvent.LanguageFinished, null, null);
			LP.Close();
		}
		if(click.name.Equals("L4"))
		{
			DataMgr.Instance.SoundMem.LocalizationId = 4;
			DataMgr.Instance.SaveData();
			Language.spriteName ="JP";
			Language.MakePixelPerfect();
			EventManager._instance.SendEvent(EventDef.ButtonEvent.LanguageFinished, null, null);
			
			LP.Close();
		}
	}
}
