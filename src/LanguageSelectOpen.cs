/*
 * Opens the language panel on click. On each LanguageFinished event it shows the chosen language
 * on its own UISprite, using the same id-to-sprite mapping as LanguageSelect.
 */
using UnityEngine;

public class LanguageSelectOpen : MonoBehaviour,IEventListener  {
	
	public LanguagePanel LP;
	// Use this for initialization
	void Start () {
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.LanguageFinished, this);
		UIEventListener.Get(this.gameObject).onClick = BackButton;
	}
	
	public void BackButton(GameObject click)
	{
		LP.Open();
	}
	public bool HandleEvent(int id, object param1, object param2)
	{
		// Any other id falls through and returns false.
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
		// The sprite is updated only on LanguageFinished, not in Start, and an id outside 0 to 4
		// leaves it unchanged. MakePixelPerfect resizes the sprite to the new image's size.
		switch(DataMgr.Instance.SoundMem.LocalizationId)
		{
		case 0:
		gameObject.GetComponent<UISprite>().spriteName ="FT";
		gameObject.GetComponent<UISprite>().MakePixelPerfect();
			break;
		case 1:
			gameObject.GetComponent<UISprite>().spriteName ="JT";
			gameObject.GetComponent<UISprite>().MakePixelPerfect();
			break;
		case 2:
			gameObject.GetComponent<UISprite>().spriteName ="EN";
			gameObject.GetComponent<UISprite>().MakePixelPerfect();
			break;
		case 3:
			gameObject.GetComponent<UISprite>().spriteName ="KR";
			gameObject.GetComponent<UISprite>().MakePixelPerfect();
			break;
		case 4:
			gameObject.GetComponent<UISprite>().spriteName ="JP";
			gameObject.GetComponent<UISprite>().MakePixelPerfect();
			break;
		}
	}
}
