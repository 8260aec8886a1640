using UnityEngine;

/// <summary>
/// Car that is kept at a constant velocity each frame while unpaused and held still while paused.
/// </summary>
public class Game17_Car : MonoBehaviour,IEventListener
{
    public bool UIPause;//判定是否暂停

    public Vector3 nowVelocity;
	// Use this for initialization
	void Start ()
	{
	    UIPause = true;
		// Velocity is reapplied every frame from nowVelocity, so collisions and drag cannot change
		// its speed for long; what stops the car zeroes nowVelocity.
		gameObject.GetComponent<Rigidbody>().velocity = new Vector3(0.3f,0,0);
	    nowVelocity = new Vector3(0.3f, 0, 0);
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingBegin, this);
        //添加時間監聽 UI暫停
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingStop, this);//UI暫停

    }
	
	// Update is called once per frame
	void Update () {
	    if (UIPause)
	    {
	        gameObject.GetComponent<Rigidbody>().velocity = nowVelocity;
	    }
	    else
	    {
            gameObject.GetComponent<Rigidbody>().velocity = Vector3.zero;
        }
	}

    //事件回调
    public bool HandleEvent(int id, object param1, object param2)
    {
        // DoingStop pauses and DoingBegin resumes; false is returned in every case.
        switch ((EventDef.ButtonEvent)id)
        {
            case EventDef.ButtonEvent.DoingStop:
                UIPause = false;
                return false;
            case EventDef.ButtonEvent.DoingBegin:
                UIPause = true;
                return false;
            default:
                return false;
        }
    }

    public int EventPriority()
    {
        return 1;
    }
}
