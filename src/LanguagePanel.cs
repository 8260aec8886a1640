using UnityEngine;

/// <summary>
/// Language picker panel, shown by moving it on screen and hidden by moving it to 2000,2000.
/// </summary>
public class LanguagePanel : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Close()
	{
		transform.localPosition = new Vector3(2000,2000,0);
	}
	
	public void Open()
	{
		transform.localPosition = new Vector3(0,200,0);
	}
}
