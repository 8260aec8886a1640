using UnityEngine;
using DG.Tweening;
/// <summary>
/// Plays the close sound and starts the hint menu exit animation.
/// </summary>
public class Tipclose : MonoBehaviour {
	// Use this for initialization
	void Start () {
		UIEventListener listener = UIEventListener.Get(this.gameObject);
		listener.onClick = Event1;
	}
	// Update is called once per frame
	void Update () {
	
	}
	public void Event1(GameObject click)
	{
		AudioMgr.Instance.PlayClip("button_tipoff");
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOut, null, null);

		}
}
