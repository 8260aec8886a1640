using UnityEngine;
using DG.Tweening;
/// <summary>
/// Slides the hint panel from one anchor to another while scaling it up.
/// </summary>
public class Game21_Mima : MonoBehaviour {

	public Transform to;
	public Transform from;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void ShowMima()
	{
		AudioMgr.Instance.PlayClip("button_tipon");
		// Resets to the start each time, so repeated opens replay the same slide.
		gameObject.transform.position=from.position;
		gameObject.transform.DOMove(to.position,0.5f);
		gameObject.transform.DOScale(0.7f,0.5f);
	}
}
