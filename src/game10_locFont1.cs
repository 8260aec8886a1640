using UnityEngine;

public class game10_locFont1 : MonoBehaviour,IEventListener {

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
                transform.localPosition = new Vector3(0, 0, 0);
                // GameObject.Find returns null if that path is missing, so the object must exist
                // when the event arrives or this line throws.
                GameObject.Find("UI Root/UIParent/Mission1").gameObject.GetComponent<UISprite>().spriteName = null;
                return false;
        }
        return false;
    }
    public int EventPriority()
    {
        return 1;
    }
}
