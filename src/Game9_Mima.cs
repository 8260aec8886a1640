using UnityEngine;
using DG.Tweening;

public class Game9_Mima : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void ShowMima(){
	  // Tweens to 0.7 to show the panel and to 0 to hide it, both over 0.5 s.
	  transform.DOScale(0.7f, 0.5f);
	}
	public void CloseMima(){
	  transform.DOScale(0,0.5f);
	}
}
