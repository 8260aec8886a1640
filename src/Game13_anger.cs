using UnityEngine;

/// <summary>
/// Defeat timer; it starts at 0, so without setting t first it fires defeat on the first frame.
/// </summary>
public class Game13_anger : MonoBehaviour
{
	// Use this for initialization
	public float t;
	public bool isFinished;
	void Start ()
	{
		t = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (!isFinished)
		{
		t -= Time.deltaTime;
		if (t <= 0)
		{
			isFinished = true;
			defeat();
		}
		}
		
	}

	public void defeat()
	{
		EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
	}
}
