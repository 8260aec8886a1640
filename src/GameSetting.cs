using UnityEngine;

/// <summary>
/// Turns off collisions between objects on layer 0 when its scene starts.
/// </summary>
public class GameSetting : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Layer 0 against itself is set to ignore, so Default-layer objects pass through each
		// other.
		Physics.IgnoreLayerCollision(0,0);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
