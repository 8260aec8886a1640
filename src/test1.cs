using UnityEngine;

public class test1 : MonoBehaviour {
	public UILabel uitest;

	// Use this for initialization
	void Start () {
		// Replaces any Inspector-assigned label with this object's UILabel, or null if there is
		// none.
		uitest = this.GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
	}
}
