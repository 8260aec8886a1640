using UnityEngine;

/// <summary>
/// Empty behaviour; attaching it to an object has no effect on play.
/// </summary>
public class test111 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
