/*
 * Back button. It plays the click sound, resets Time.timeScale to 1 so the next scene is not left
 * paused, and loads SelectScene.
 */
using UnityEngine;

public class ToBeginScene : MonoBehaviour {
	// Use this for initialization
	void Start () {
		UIEventListener listener = UIEventListener.Get(this.gameObject);
		listener.onClick = BackButton;
	}
	public void BackButton(GameObject click)
    {
		AudioMgr.Instance.PlayClip("button_sound");
		Time.timeScale = 1;
		Application.LoadLevel("SelectScene");
    }
}
