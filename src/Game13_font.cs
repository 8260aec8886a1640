/*
 * Listens for Game13Finish and then moves its object to local (2000, 2000, 0); Game13_font1 does
 * the reverse on the same event and moves its object to the origin.
 */
using UnityEngine;

public class Game13_font : MonoBehaviour,IEventListener {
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
				transform.localPosition = new Vector3(2000f,2000f,0f);
				return false;
				
		}

		return false;
	}

	public int EventPriority()
	{
		return (int)EventDef.EventPriority.InGameplay;
	}
	
}
