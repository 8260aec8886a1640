/*
 * Opens and closes a panel. ShowMima plays a sound, tweens this object's scale to 0.7 over half a
 * second, hides boxs and shows closebox. CloseMima plays the closing sound, tweens the scale to
 * zero and reverses the two toggles.
 */
using UnityEngine;
using DG.Tweening;
public class Game1_Mima : MonoBehaviour {

	public GameObject boxs;
	public GameObject closebox;	 

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void ShowMima()
	{
		AudioMgr.Instance.PlayClip("button_tipon");
		gameObject.transform.DOScale(0.7f,0.5f);
		boxs.SetActive(false);
		closebox.SetActive(true);
	}
	
	public void CloseMima()
	{
		AudioMgr.Instance.PlayClip("button_tipoff");
		gameObject.transform.DOScale(0,0.5f);
		boxs.SetActive(true);
		closebox.SetActive(false);
	}
}
