/*
 * Moves an enemy in a hop every two seconds while play is running, and ends the level if it
 * touches the object named player. A timer in Update calls jump. jump's tween callback then runs
 * jumpdown, so each hop is a 0.25 s move up-left followed by a 0.25 s move down-left. DoingStop
 * and DoingBegin events from EventManager clear and set UIPause. Die shows the dead-enemy object,
 * hides the sprite and collider, and disables this script.
 */
using System.Diagnostics;
using UnityEngine;
using DG.Tweening;
using Debug = UnityEngine.Debug;

public class Game15_jiangshi : MonoBehaviour, IEventListener
{
    public Vector3 jumpUp;
    public Vector3 jumpDown;
    public float distance;
    public float t;
    public GameObject Player;
    public GameObject Playerdie;
    public GameObject Diejiangshi;

    public bool UIPause;
    // Use this for initialization
    void Start ()
    {
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingBegin, this);
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.DoingStop, this);
        // In this class, UIPause being true means running and false means paused.
        UIPause = true;
        distance = 0.25f;
        // With distance 0.25, jumpUp is (-0.25, 0.5, 0) and jumpDown is (-0.25, -0.5, 0). Each hop
        // therefore moves 0.5 units left and ends at the same height.
        jumpUp = new Vector3(-distance, distance * 2, 0);
        jumpDown = new Vector3(-distance, -distance * 2, 0);
    }
	
	// Update is called once per frame
	void Update ()
	{
	    if (UIPause)
	    {
	        t += Time.deltaTime;
	        // t only counts while running, so a pause delays the next hop rather than restarting
	        // the two-second wait.
	        if (t >= 2)
	        {
	            t = 0;
	            jump();
	        }
	    }
	}

    public void jump()
    {
        Tween tween = transform.DOMove(transform.position + jumpUp, 0.25f, false);
        // jumpdown adds jumpDown to the position at the moment the rise completes, so the hop
        // lands back at its starting height.
        tween.OnComplete(jumpdown); //下落的回调
    }

    public void jumpdown()
    {
        AudioMgr.Instance.PlayClip("game6_run");
        transform.DOMove(transform.position + jumpDown, 0.25f, false);
    }

    public void Die()
    {
        Diejiangshi.SetActive(true);
        gameObject.GetComponent<SpriteRenderer>().enabled = false;
        gameObject.GetComponent<BoxCollider>().enabled = false;
        // Disabling this component stops Update, so no further hops start.
        gameObject.GetComponent<Game15_jiangshi>().enabled = false;
    }
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name.Equals("player"))
        {
            Player.SetActive(false);
            Playerdie.SetActive(true);
            GetComponent<Game15_jiangshi>().enabled = false;
            // GameDefeatIn is sent by every losing path in these games.
            EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
        }
    }

    public bool HandleEvent(int id, object param1, object param2)
    {
        // DoingStop pauses and DoingBegin resumes. Every case returns false.
        switch ((EventDef.ButtonEvent) id)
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
