/*
 * Plays a one-time logo fade before showing the UI root. Each step starts the next when its tween
 * completes: fade in over one second, hold for one more second, fade out over one second, then set
 * the shared flag.
 */
using UnityEngine;
using DG.Tweening;

public class Logo : MonoBehaviour {
	public GameObject uiroot;
	// Use this for initialization
	void Start () {
		// Set4 is the only place that sets the flag, so once it is set the fade is skipped and the
		// UI appears at once.
		if(AudioMgr.Instance.openbuff)
		{
			uiroot.SetActive(true);
		}
		else
		{
			Set1();
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void Set1()
	{
		Tween tween = this.GetComponent<SpriteRenderer>().DOFade(1,1);
		tween.OnComplete(Set2);
	}
	public void Set2()
	{
		Tween tween = this.GetComponent<SpriteRenderer>().DOFade(1,1);
		tween.OnComplete(Set3);
	}
	public void Set3()
	{
		Tween tween = this.GetComponent<SpriteRenderer>().DOFade(0,1);
		tween.OnComplete(Set4);
	}
	public void Set4()
	{
		AudioMgr.Instance.openbuff = true;
		uiroot.SetActive(true);
	}

}
