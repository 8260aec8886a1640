using UnityEngine;

/// <summary>
/// Keeps this object alive across scene loads.
/// </summary>
public class dontDes : MonoBehaviour {
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad(this.gameObject);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
