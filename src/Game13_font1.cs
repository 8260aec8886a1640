/*
 * On Game13Finish moves its object to the local origin, on the same event that makes Game13_font
 * move its own object to (2000, 2000, 0).
 */
using UnityEngine;

public class Game13_font1 : MonoBehaviour,IEventListener {
	// Use this for initialization
	void Start ()
	{
		EventManager._instance.AttachEventListener(EventDef.ButtonEvent.Game13Finish, this);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public bool HandleEvent(int id, object param1, object param2)
	{
		EventDef.ButtonEvent key = (EventDef.ButtonEvent)id;
		switch (key)
		{
			case EventDef.ButtonEvent.Game13Finish:
				transform.localPosition = new Vector3(0f,0f,0f);
				return false;
				
		}

		return false;
	}

	public int EventPriority()
	{
		return (int)EventDef.EventPriority.InGameplay;
	}
	
}
