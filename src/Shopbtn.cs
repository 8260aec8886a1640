/*
 * Clicking the attached object asks the AdController singleton to show an ad.
 */
using UnityEngine;
using DG.Tweening;
public class Shopbtn : MonoBehaviour {
	public GameObject go;
	// Use this for initialization
	void Start () {
		UIEventListener listener = UIEventListener.Get(this.gameObject);
		listener.onClick = Event1;
	}
	public void Event1(GameObject click)
	{
		AdController.Instance.ShowAd();
	}

}
