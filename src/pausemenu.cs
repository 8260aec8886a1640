using UnityEngine;

public partial class pausemenu : MonoBehaviour,IEventListener {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
