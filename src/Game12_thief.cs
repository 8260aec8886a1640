/*
 * Moves the thief in short steps and tracks the robbery. Each Update turns this frame's direction
 * flags into thiefForward, drives the Rigidbody for that step, runs the defeat delay and clears
 * the flags. Triggers, matched by object name, mark the bank as entered, alert the police, start
 * the defeat delay or raise a win.
 */
using UnityEngine;

public class Game12_thief : MonoBehaviour
{
	// Use this for initialization

	public int thiefForward;
	public bool isFail;
	public bool isSuccess;
	public bool isEnterBank;
	public float thiefTimer = 0.5f;
	public float thiefTime;
	public float t;
	public bool TimeOver;
	public GameObject money;

	public GameObject sd;

	public bool isW;
	public bool isS;
	public bool isA;
	public bool isD;
	public GameObject Police1;
	public GameObject Police2;
	public bool buff1;
	public bool buff2;

	void Start ()
	{
		buff2 = true;
		buff1 = true;
		// thiefForward values: -1 idle, 0 up, 1 right, 2 down, 3 left.
		thiefForward = -1;
		thiefTimer = 0.5f;
		t = 0.5f;
	}
	
	// Update is called once per frame
	void Update ()
	{
		ThiefSetForward();
		ThiefMove();
		if (TimeOver)
		{
			t -= Time.deltaTime;
			if (t <= 0)
			{
				TimeOver = false;
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
			}
		}

		ReSet();



	}

	public void ThiefSetForward()
	{
		if (isW)
		{
			thiefForward =0;
		}
		else if (isS)
		{
			thiefForward =2;
		}
		// The horizontal check runs after the vertical one, so A or D overrides W or S when both
		// are tapped in the same frame.
		if (isA)
		{
			thiefForward = 3;
		}
		else if (isD)
		{
			thiefForward = 1;
		}
	}
	
	public void UpMove()
	{
		thiefForward = 0;
	}

	public void DownMove()
	{
		thiefForward = 2;
	}
	
	public void LeftMove()
	{
		thiefForward = 3;
	}
	
	public void RightMove()
	{
		thiefForward = 1;
	}
	
	public void ThiefMove()
	{
		if (thiefForward == -1)
		{
			GetComponent<Rigidbody>().velocity = Vector3.zero;
		}
		if (thiefForward == 0)
		{
			// thiefTime is shared by all directions and is reset only when a step ends. A step at
			// 1 unit per second lasts 0.5 s and covers about 0.5 units, but a new tap 0.3 s in
			// turns the thief and stops it 0.2 s later.
			thiefTime += Time.deltaTime;
			GetComponent<Rigidbody>().velocity = Vector3.up;
			if (thiefTime >= thiefTimer)
			{
				thiefTime = 0;
				thiefForward = -1;
			}
		}
		
		if (thiefForward == 1)
		{
			thiefTime += Time.deltaTime;
			GetComponent<Rigidbody>().velocity = Vector3.right;
			if (thiefTime >= thiefTimer)
			{
				thiefTime = 0;
				thiefForward = -1;
			}
		}
		if (thiefForward == 2)
		{
			thiefTime += Time.deltaTime;
			GetComponent<Rigidbody>().velocity = -Vector3.up;
			if (thiefTime >= thiefTimer)
			{
				thiefTime = 0;
				thiefForward = -1;
			}
		}
		if (thiefForward == 3)
		{
			thiefTime += Time.deltaTime;
			GetComponent<Rigidbody>().velocity = -Vector3.right;
			if (thiefTime >= thiefTimer)
			{
				thiefTime = 0;
				thiefForward = -1;
			}
		}
	}

	public void SetW()
	{
		isW = true;
	}

	public void SetS()
	{
		isS = true;
	}
	public void SetA()
	{
		isA = true;
	}
	public void SetD()
	{
		isD = true;
	}

	public void ReSet()
	{
		// The flags last one frame, so each tap gives at most one direction change.
		isW = false;
		isS = false;
		isA = false;
		isD = false;
	}

	private void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name.Equals("detri")&&buff2)
		{
			AudioMgr.Instance.PlayClip("game12_bank");
			buff2 = false;
			money.SetActive(false);
			isEnterBank = true;
		}
		// Entering this after the bank starts the 0.5 second delay to GameDefeatIn. Because t is
		// not refilled, a second entry after the delay has fired defeats on the next frame.
		if (col.gameObject.name.Equals("defeat") &&isEnterBank)
		{
			sd.SetActive(true);
			TimeOver = true;
		}

		if (col.gameObject.name.Equals("win"))
		{
			EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null, null);
		}

		if (col.gameObject.name.Equals("defeat1")&&isEnterBank&&buff1)
		{
			AudioMgr.Instance.PlayClip("warning");
			buff1 = false;
			Police1.GetComponent<Game12_police>().SetGoMid = true;
			Police2.GetComponent<Game12_police1>().SetGoMid = true;
		}
	}

}
