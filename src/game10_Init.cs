using UnityEngine;

public class game10_Init : MonoBehaviour,IEventListener {
    public Vector3 startPosition;
    public Vector3 endPositon;
    public bool isStop;
    public bool UIPause;
    public Game10_Finished finished;
    public Vector2 nowVelocity;
	// Use this for initialization
    void Start()
    {
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingStop, this);
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingBegin, this);
        // isStop true means the finish has not yet been detected; Init clears it, so Finished runs
        // once.
        isStop = true;
        UIPause = true;
        startPosition = new Vector3(-4, 0.23f, 0);
        transform.position = startPosition;
        nowVelocity = new Vector2(2,0);
        gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(2,0);
        endPositon = new Vector3(24.22f, 0.23f, 0);
	}
	
	// Update is called once per frame
    void Update()
    {
        if (isStop)
        {
            Init();
        }
        // Velocity is set every frame: nowVelocity (2, zero once past the finish) while running and
        // zero while paused.
        if (UIPause)
        {
            gameObject.GetComponent<Rigidbody2D>().velocity = nowVelocity;
        }
        else
        {
            gameObject.GetComponent<Rigidbody2D>().velocity = Vector2.zero;
        }
		
	}
   public void Init()
    {
        // At 2 units a second from -4, the 28.22-unit run takes about 14.1 seconds of unpaused
        // time.
        if (transform.position.x > 24.22f)
        {
            // Without zeroing nowVelocity, the next running Update would start the body moving
            // again.
            nowVelocity = Vector2.zero;
            gameObject.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
            finished.Finished();
            isStop = false;
        }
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
