using UnityEngine;
using DG.Tweening;

public class Game6_tuzi1 : MonoBehaviour,IEventListener {
	
	public float t;
	
	public float selfx;
	public float selfy;
	public Vector3 start;
	public Vector3 end;
	public bool isStop;
	public bool isPlay;

     public bool UIPause;

    public int index;
    public GameObject slider;

	// Use this for initialization
	void Start () {
		isStop = false;
        UIPause = true;
		selfx = transform.localScale.x;
		selfy = transform.localScale.y;
		start = new Vector3(0.65f,0.65f,1);
		end = new Vector3(selfx,selfy,1);
        // Registered for both events; a single HandleEvent switches on the id and returns false in
        // every case.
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
                    // Checked once per 0.4-second tick. From 1.0 the value drops 0.1 per hop, so
                    // after the hop taken at 0.2 it sits near 0.1 and the rabbit halts. Raising
                    // the slider again resumes hops.
                    if (slider.GetComponent<UISlider>().value >= 0.15f)
                    {
                        Move();
                    }
                    else
                    {
                        // Stop1 leaves isStop false, so the timer keeps ticking and re-checks the
                        // slider, unlike Stop.
                        Stop1();
                    }
                   
                }
            } 
		}

	}

	public void Move(){
       
        slider.GetComponent<UISlider>().value -= 0.05f;
        AudioMgr.Instance.PlayClip("game6_run");
	    transform.DOScale(start, 0.2f);
	   Tween tween =transform.DOMove(transform.position+new Vector3(0,0.2f,0),0.2f);
	   tween.OnComplete(MoveZ);
	}
	public void MoveZ()
	{
        slider.GetComponent<UISlider>().value -= 0.05f;
		transform.DOScale(end, 0.2f);
		transform.DOMove(transform.position + new Vector3(0, 0.2f, 0), 0.2f);
	}

	public void Stop(){
		// Stop is the lasting halt used by the finish line; nothing here clears isStop again.
		GetComponent<Rigidbody>().velocity = Vector3.zero;
		isStop = true;
	}
    public void Stop1()
    {
        GetComponent<Rigidbody>().velocity = Vector3.zero;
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
