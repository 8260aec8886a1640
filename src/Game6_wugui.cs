using UnityEngine;
using DG.Tweening;

public class Game6_wugui : MonoBehaviour,IEventListener {
	public float t;
	public bool isStop;
    public bool UIPause;

	// Use this for initialization
	void Start () {
	
        isStop = false;
        UIPause = true;
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingStop, this);
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingBegin, this);
	}
	
	// Update is called once per frame
	void Update () {
	
		if(UIPause)
		{
            if (!isStop)
            {
                t += Time.deltaTime;
                if (t >= 0.7f)
                {
                    t = 0;
                    // Negating the x scale flips the sprite at each step. Translate in local space
                    // follows rotation, not scale, so the flip does not reverse the step.
                    transform.localScale = new Vector3(-transform.localScale.x, transform.localScale.y, transform.localScale.z);
                    transform.Translate(new Vector3(0, 0.4f, 0));
                }
            } 
		}

	}
	
	public void Stop(){
        // Only sets isStop; unlike the rabbits, no Rigidbody is touched.
        isStop = true;
	}


    public bool HandleEvent(int id, object param1, object param2)
    {

        EventDef.ButtonEvent e = (EventDef.ButtonEvent)id;
        switch (e)
        {
            case EventDef.ButtonEvent.DoingStop:
               
                UIPause = false;
                return false;
            case EventDef.ButtonEvent.DoingBegin:
               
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
