using UnityEngine;

public class inmoManagerSet : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Destroys its own GameObject whenever disabled, including SetActive(false) and scene unload.
	/// </summary>
	void OnDisable(){
		Destroy (this.gameObject);
	}
}
