using UnityEngine;

public class game10_locFont : MonoBehaviour,IEventListener {

	// Use this for initialization
	void Start () {
        EventManager._instance.AttachEventListener(EventDef.ButtonEvent.Game10Finish, this);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public bool HandleEvent(int id, object param1, object param2)
    {

        EventDef.ButtonEvent e = (EventDef.ButtonEvent)id;
        switch (e)
        {
            case EventDef.ButtonEvent.Game10Finish:
                // Moves the label far off screen rather than disabling it, so it stays registered
                // for events.
                transform.localPosition = new Vector3(2000, 2000, 0);
                return false;
        }
        return false;
    }
    public int EventPriority()
    {
        return 1;
    }
}
