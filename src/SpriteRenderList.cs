using UnityEngine;

/// <summary>
/// Holds sprite renderers assigned in the inspector and has no behaviour of its own.
/// </summary>
public class SpriteRenderList : MonoBehaviour {
	public SpriteRenderer[] SRlist;
	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
	
	}
}
