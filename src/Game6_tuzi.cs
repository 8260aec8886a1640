using UnityEngine;
using DG.Tweening;

public class Game6_tuzi : MonoBehaviour,IEventListener {
	
	public float t;
	
	public float selfx;
	public float selfy;
	public Vector3 start;
	public Vector3 end;
	public bool isStop;
	public bool isPlay;

     public bool UIPause;

	// Use this for initialization
	void Start () {
		isStop = false;
        UIPause = true;
		selfx = transform.localScale.x;
		selfy = transform.localScale.y;
		// start is the squashed scale; end keeps the scale read here so that MoveZ returns to it.
		start = new Vector3(0.65f,0.65f,1);
		end = new Vector3(selfx,selfy,1);
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingStop, this);
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingBegin, this);
	}
	
	// Update is called once per frame
	void Update () {
	
		// UIPause true means running: DoingBegin sets it and DoingStop clears it, so the timer t
		// freezes while paused.
		if(UIPause)
		{
            if (!isStop && isPlay)
            {
                t += Time.deltaTime;
                if (t >= 0.4f)
                {
                    t = 0;
                    Move();
                }
            } 
		}

	}

	public void Move(){
        AudioMgr.Instance.PlayClip("game6_run");
	    transform.DOScale(start, 0.2f);
	   Tween tween =transform.DOMove(transform.position+new Vector3(0,0.3f,0),0.2f);
	   tween.OnComplete(MoveZ);
	}
	public void MoveZ()
	{
		transform.DOScale(end, 0.2f);
		// Reads the position after the first half has finished, so each hop totals 0.6 units up,
		// about 1.5 units a second.
		transform.DOMove(transform.position + new Vector3(0, 0.3f, 0), 0.2f);
	}

	public void Stop(){
		GetComponent<Rigidbody>().velocity = Vector3.zero;
		isStop = true;
	}
    public bool HandleEvent(int id, object param1, object param2)
    {

        EventDef.ButtonEvent e = (EventDef.ButtonEvent)id;
        switch (e)
        {
            case EventDef.ButtonEvent.DoingStop:
                print("ok");
                UIPause = false;
                return false;
            case EventDef.ButtonEvent.DoingBegin:
                print("1111");
                UIPause = true;
                return false;
        }
        return false;
    }
	public int EventPriority()
    {
        return 1;
    }
}
