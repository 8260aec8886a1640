/*
 * Animates the hint menu in and out and reports its progress on the event bus. GameTipIn grows the
 * menu from (409,833) to the origin. GameTipOut shrinks it back, and its callback sends
 * GameTipOutFinish, which this same listener then receives to reset the transform. The add-hint
 * button is visible only while an ad is ready.
 */
using UnityEngine;
using DG.Tweening;
public class TipControl : MonoBehaviour,IEventListener {
	public GameObject addBtn;
	// Use this for initialization
	void Start () {
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipOutFinish, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipOutFinish1, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipOut, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameTipIn, this);
		// GetComponentInChildren skips inactive objects, so the Shopbtn child must be active when
		// Start runs or this line throws.
		addBtn = this.GetComponentInChildren<Shopbtn>().gameObject;
	}
	// Update is called once per frame
	void Update () {
		// The activeSelf checks mean SetActive runs only when ad readiness changes, not on every
		// frame.
		if(AdController.Instance.isReady&&!addBtn.activeSelf)
		{
			addBtn.SetActive(true);
		}
		if(!AdController.Instance.isReady&&addBtn.activeSelf)
		{
			addBtn.SetActive(false);
		}
	
	}
	public bool HandleEvent(int id, object param1, object param2)
	{
        switch ((EventDef.ButtonEvent)id)
        {
			case EventDef.ButtonEvent.GameTipOut:
				this.transform.DOLocalMove(new Vector3(409,833,0), 0.5f);
				// Move and scale both last 0.5 s, so the callback on the scale tween also marks
				// the end of the move.
				Tween t1 = this.transform.DOScale(UnityEngine.Vector3.zero,0.5f);
				t1.OnComplete(OutFinish);
				break;
			case EventDef.ButtonEvent.GameTipIn:
				EventManager._instance.SendEvent(EventDef.ButtonEvent.SpriteRenderTipIn, null, null);
				// Snapping to the corner point first makes the menu grow out of the same spot it
				// shrinks into on GameTipOut.
				this.gameObject.transform.localPosition = new Vector3(409,833,0);
				this.transform.DOLocalMove(new Vector3(0,0,0), 0.5f);
				Tween t = this.transform.DOScale(UnityEngine.Vector3.one,0.5f);
				t.OnComplete(InFinish);
				break;
				case EventDef.ButtonEvent.GameTipOutFinish:
					// Resets the menu to the origin at zero scale, ready for the next GameTipIn.
					EventManager._instance.SendEvent(EventDef.ButtonEvent.SpriteTipOutFinish, null, null);
					this.gameObject.transform.localPosition = new Vector3(0,0,0);
					this.transform.localScale = UnityEngine.Vector3.zero;
					break;
					case EventDef.ButtonEvent.GameTipOutFinish1:
						EventManager._instance.SendEvent(EventDef.ButtonEvent.SpriteTipOutFinish, null, null);
						this.gameObject.transform.localPosition = new Vector3(0,0,0);
						this.transform.localScale = UnityEngine.Vector3.zero;
						break;
        }
		return false;
	}
	public int EventPriority()
	{
		return 1;
	}
	public void OutFinish()
	{
		// GameTipInBegin opens the hint panel (TipPanel), so closing sends only GameTipOutFinish.
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish, null, null);
	}
	public void InFinish()
	{
		EventManager._instance.SendEvent(EventDef.ButtonEvent.SpriteTipInFinish, null, null);
	}
}
