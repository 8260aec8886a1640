/*
 * Picks one of six outcomes at random, records its IndexNum value, raises Game10finished and shows
 * the title with the matching sprite before activating the mission object.
 */
using UnityEngine;

public class Game10_Finished : MonoBehaviour {
	public SpriteRenderer finishedRenderer;
	public SpriteRenderer[] rendererNum;
	public GameObject title;
	// Use this for initialization
	public int index;
	public int[] IndexNum;
	public int finishedNum;
	public GameObject mission;
	void Start ()
	{
		finishedNum = 100;
	}

	// Update is called once per frame
	void Update ()
	{
		
	}

	public void Finished()
	{
		// Integer Random.Range excludes 6, so index is 0 to 5, and IndexNum and rendererNum each
		// need six entries.
		index =Random.Range(0,6);
		finishedNum = IndexNum[index];
		EventManager._instance.SendEvent(EventDef.ButtonEvent.Game10finished, null, null);
		title.SetActive(true);
		title.GetComponent<game10_locPos>().LocSet();
		title.GetComponent<SpriteRenderer>().sprite = rendererNum[index].sprite;
		mission.SetActive(true);
	}

	public void LocSet()
	{
		
	}
}
