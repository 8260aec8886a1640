/*
 * Moves the language panel off screen through LP.Close when this object is clicked.
 */
using UnityEngine;

public class LanguageSelectClose : MonoBehaviour {

	public LanguagePanel LP;
	// Use this for initialization
	void Start () {
		UIEventListener.Get(this.gameObject).onClick = BackButton;
	}
	public void BackButton(GameObject click)
	{
		LP.Close();
	}

	public void Close()
	{

	}

}
