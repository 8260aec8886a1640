using UnityEngine;
using DG.Tweening;

public class Game6_tuzienemy : MonoBehaviour,IEventListener {
	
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
        // No start button is needed, unlike the player rabbits; hopping begins on the first
        // unpaused frames.
        isPlay = true;
		isStop = false;
        UIPause = true;
		selfx = transform.localScale.x;
		selfy = transform.localScale.y;
		start = new Vector3(0.65f,0.65f,1);
		end = new Vector3(selfx,selfy,1);
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingStop, this);
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingBegin, this);
	}
	
	// Update is called once per frame
	void Update () {
	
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
	   // Two 0.1-unit halves per 0.4 seconds give about 0.5 units a second. Game6_tuzi1 manages
	   // 1.0 a second until its slider runs low.
	   Tween tween =transform.DOMove(transform.position+new Vector3(0,0.1f,0),0.2f);
	   tween.OnComplete(MoveZ);
	}
	public void MoveZ()
	{
		transform.DOScale(end, 0.2f);
		transform.DOMove(transform.position + new Vector3(0, 0.1f, 0), 0.2f);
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
            // DoingStop clears UIPause to freeze the timer, and DoingBegin sets it back.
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
