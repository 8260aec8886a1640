using UnityEngine;

/// <summary>
/// Holds no behaviour; only Unity's empty callbacks.
/// </summary>
public class Game17_usebox : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
