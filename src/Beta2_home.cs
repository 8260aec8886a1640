using UnityEngine;

public class Beta2_home : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// This needs the "Atlas" object from Beta2Setting, so it relies on that Start running
		// first.
		GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GetComponent<UISprite>().spriteName = "home";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
