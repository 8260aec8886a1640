using UnityEngine;

public class Beta2_null : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		// Sets the sprite literally named "null", not a null reference.
		GetComponent<UISprite>().spriteName = "null";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
