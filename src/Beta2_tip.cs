using UnityEngine;

public class Beta2_tip : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Uses the same "button" sprite that Beta2Setting gives the tip button.
		GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GetComponent<UISprite>().spriteName = "button";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
