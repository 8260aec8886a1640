using DG.Tweening;
using UnityEngine;

/// <summary>
/// Switches from the six second timer to the ten second timer and shows the input box.
/// </summary>
public class Game13_Timer : MonoBehaviour
{
	// Use this for initialization
	public SpriteRenderer overSprite;
	public SpriteRenderer title;

	public GameObject timer6;
	public GameObject timer10;
	public GameObject InputBox;
	public GameObject Hide;

	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void SetTimer()
	{
		timer6.SetActive(false);
		timer10.SetActive(true);
		InputBox.SetActive(true);
		Hide.SetActive(false);
	}
}
