using UnityEngine;

/// <summary>
/// Restores collisions on layer 0, undoing GameSetting's change.
/// </summary>
public class GameSettingAll : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The false argument turns layer 0 self-collision back on.
		Physics.IgnoreLayerCollision(0,0,false);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
