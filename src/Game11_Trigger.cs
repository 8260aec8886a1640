using UnityEngine;

/// <summary>
/// Red wire; cutting it sets off the bomb after a short delay.
/// </summary>
public class Game11_Trigger : MonoBehaviour
{
	public GameObject redline;
	public GameObject redlinecut;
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
		// Only the first cut by the object named "touch" counts.
		if (coll.name.Equals("touch") && !isBoom)
		{
			AudioMgr.Instance.PlayClip("game9_cut");
			// Starts the 0.5 second delay counted down in Update.
			isBoom = true;
			redline.SetActive(false);
			redlinecut.SetActive(true);
		}
	}
}
