/*
 * Swaps the title sprite to the saved language whenever LanguageFinished arrives.
 */
using UnityEngine;

public class LanguageTitle : MonoBehaviour,IEventListener  {
	
	// Use this for initialization
	void Start () {
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.LanguageFinished, this);
	}
	
	public bool HandleEvent(int id, object param1, object param2)
	{
		EventDef.ButtonEvent code = (EventDef.ButtonEvent)id;
		switch (code) {
			
		case EventDef.ButtonEvent.LanguageFinished:
		{
			SetLanguage();
			return false;
		}
		}
		return false;
	}
	
	public int EventPriority ()
	{
		return 1;
	}
	
	public void SetLanguage()
	{
		// Ids 0 and 1 place the title at y -48 and id 2 at y 14. Ids 3 and 4 change only the
		// sprite and keep whatever position the title already has, and other ids change nothing.
		switch(DataMgr.Instance.SoundMem.LocalizationId)
		{
		case 0:
			// No MakePixelPerfect call follows, unlike in LanguageSelectOpen, so the sprite keeps
			// its current size.
			gameObject.GetComponent<UISprite>().spriteName ="Title_FT";
			transform.localPosition = new Vector3(-5,-48,0);
			break;
		case 1:
			gameObject.GetComponent<UISprite>().spriteName ="Title_JT";
			transform.localPosition = new Vector3(-5,-48,0);
			break;
		case 2:
			gameObject.GetComponent<UISprite>().spriteName ="Title_EN";
			transform.localPosition = new Vector3(-5,14,0);
			break;
		case 3:
			gameObject.GetComponent<UISprite>().spriteName ="Title_KR";
			break;
		case 4:
			gameObject.GetComponent<UISprite>().spriteName ="Title_JP";
			break;
		}
	}
}
