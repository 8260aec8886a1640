using UnityEngine;

/// <summary>
/// Rewrites the hint count label on every frame, for example "x3" when tipnum is 3, so changes show
/// without any event.
/// </summary>
public class TipNum : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
		this.GetComponent<UILabel>().text = "x"+DataMgr.Instance.TipMem.tipnum.ToString();
	
	}
}
