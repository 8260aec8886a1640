/*
 * When a collider named "touch" first enters, the line is swapped for its cut version and a 0.5
 * second fuse starts. When the fuse ends, the countdown is stopped and Game11_Time.TimeOver raises
 * the defeat.
 */
using UnityEngine;

public class Game11_Trigger1 : MonoBehaviour
{
	public GameObject buleline;
	public GameObject bulelinecut;
	public bool isBoom;
	public float t;
	public GameObject boom;
	public Game11_Time TimeOver;
	// Use this for initialization
	void Start ()
	{
		isBoom = false;
		t = 0.5f;
	}
	
	// Update is called once per frame
	void Update () {
		if (isBoom)
		{
			t -= Time.deltaTime;
			boom.SetActive(true);
			if (t <= 0)
			{
				isBoom = false;
				TimeOver.isOver = false;
				TimeOver.TimeOver();
			}
		}
	}

	private void OnTriggerEnter2D(Collider2D coll)
	{
		if (coll.name.Equals("touch") && !isBoom)
		{
			isBoom = true;
			buleline.SetActive(false);
			bulelinecut.SetActive(true);
		}
	}
}
