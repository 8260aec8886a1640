using UnityEngine;

/// <summary>
/// 遊戲場景回到關卡選單的按鈕
/// </summary>
public class ToSelectButton : MonoBehaviour {
	// Use this for initialization
	void Start () {

		//註冊按鈕
		UIEventListener listener = UIEventListener.Get(gameObject);
		listener.onClick = BackButton;

	}
	
	/// <summary>
	/// Loads SelectScene by name. Its Start rebuilds the menu from saved level data.
	/// </summary>
	public void BackButton (GameObject click)
	{
		AudioMgr.Instance.PlayClip ("button_sound");
		Application.LoadLevel("SelectScene");
	}
}
