using UnityEngine;

public class Beta2_go : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// This needs the "Atlas" object created in Beta2Setting.Start. Start order between scripts
		// is not fixed, so Find can return null here.
		GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GetComponent<UISprite>().spriteName = "go";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
