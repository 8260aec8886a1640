using DG.Tweening;
using UnityEngine;

/// <summary>
/// Hint panel that grows into view when the box is tapped.
/// </summary>
public class Game11_Mima : MonoBehaviour
{
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	public void ShowMima()
	{
		AudioMgr.Instance.PlayClip("button_tipon");
		transform.DOScale(0.6f, 0.5f);
	}
}
