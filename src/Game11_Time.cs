/*
 * Ten-second countdown shown as a digit sprite: while it runs, Update lowers t from 9, and on
 * reaching zero it shows allSprite[0], activates the boom and raises a defeat event. Win and
 * defeat events stop it, and DoingStop and DoingBegin pause and resume it through UIPause.
 */
using DG.Tweening;
using UnityEngine;

public class Game11_Time : MonoBehaviour,IEventListener {
	public SpriteRenderer selfSprite;
	public SpriteRenderer[] allSprite;
	public float timer;
	public float t;
	public bool isOver;
	public bool UIPause;
	public GameObject boom;

	// Use this for initialization
	void Start () {
		t = 9;
		isOver = true;
		UIPause = true;
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameWinIn, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.GameDefeatIn, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingStop, this);
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingBegin, this);
		
		
		}
	
	// Update is called once per frame
	void Update () {
		// UIPause true means the countdown runs; DoingStop sets it false.
		if(UIPause)
		{
		if (isOver)
		{
			// The sprite shown is allSprite[ceil(t)]: at t = 3.4 the first true test is t <= 4, so
			// allSprite[4] shows, and allSprite needs ten entries.
			t -= Time.deltaTime;
			if (t <= 0)
			{
				selfSprite.sprite = allSprite[0].sprite;
				// Clearing isOver first keeps this branch from firing again on later frames.
				isOver = false;
				TimeOver();
			}
			else if (t <= 1)
			{
				selfSprite.sprite = allSprite[1].sprite;
			}
			else if (t <= 2)
			{
				selfSprite.sprite = allSprite[2].sprite;
			}
			else if (t <= 3)
			{
				selfSprite.sprite = allSprite[3].sprite;
			}
			else if (t <= 4)
			{
				selfSprite.sprite = allSprite[4].sprite;
			}
			else if (t <= 5)
			{
				selfSprite.sprite = allSprite[5].sprite;
			}
			else if (t <= 6)
			{
				selfSprite.sprite = allSprite[6].sprite;
			}
			else if (t <= 7)
			{
				selfSprite.sprite = allSprite[7].sprite;
			}
			else if (t <= 8)
			{
				selfSprite.sprite = allSprite[8].sprite;
			}
			else if (t <= 9)
			{
				selfSprite.sprite = allSprite[9].sprite;
			}
		}
	}
	}

	public void TimeOver()
	{
		boom.SetActive(true);
		// A zero-length scale tween is used only for its completion callback, which raises the
		// defeat event.
		transform.DOScale(transform.localScale,0.0f).OnComplete(defeat);
	}

	public void defeat()
	{
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
	}
	public bool HandleEvent(int id, object param1, object param2) {

		EventDef.ButtonEvent key = (EventDef.ButtonEvent)id;
		switch (key)
		{
			case EventDef.ButtonEvent.DoingStop:
				UIPause = false;
				return false;
			
			case EventDef.ButtonEvent.DoingBegin:
				UIPause = true;
				return false;
			
			
			case EventDef.ButtonEvent.GameWinIn:
				isOver = false;
				return false;
			// This listener also receives the defeat it raised itself in defeat(), so the boom
			// sound plays for timeouts as well.
			case EventDef.ButtonEvent.GameDefeatIn:
				AudioMgr.Instance.PlayClip("game11_boom");
				isOver = false;
				return false;
			
		}

		return false;
	}

	public int EventPriority()
	{
		return (int)EventDef.EventPriority.InGameplay;
	}
}
