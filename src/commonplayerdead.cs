using UnityEngine;

/// <summary>
/// Plays the death sound once when the object starts.
/// </summary>
public class commonplayerdead : MonoBehaviour {
	// Use this for initialization
	void Start () {
		AudioMgr.Instance.PlayClip("dead");
	}
	// Update is called once per frame
	void Update () {
	
	}
}
