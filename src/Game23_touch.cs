using UnityEngine;

/// <summary>
/// The yard of level 1: climbing the wall by the tree or the ladder gets the player caught, and the
/// owner opens the door after the third knock.
/// </summary>
public class Game23_touch : MonoBehaviour {
	public int index;
	// Use this for initialization
	void Start () {
		index = 0;
	}

	public void setshu()
	{
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
	}

	public void settizi()
	{
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
	}

	/// <summary>
	/// One knock on the door; the third one opens it.
	/// </summary>
	public void setmen()
	{
		index++;
		if (index == 3)
		{
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null, null);
		}
	}
}
