using UnityEngine;

/// <summary>
/// 關卡選單回首頁按鈕
/// </summary>
public class SelectBackButton : MonoBehaviour {

	// Use this for initialization
	void Start () {

		//註冊按鈕
		UIEventListener listener = UIEventListener.Get(gameObject);
		listener.onClick = BackButton;
	
	}

	/// <summary>
	/// Plays the click sound, then loads InitScene by name, so that scene must be in the build
	/// list.
	/// </summary>
	public void BackButton (GameObject click)
	{
		AudioMgr.Instance.PlayClip ("button_sound");
		Application.LoadLevel("InitScene");
	}
	
	// Update is called once per frame
	void Update () {


	
	}
}
