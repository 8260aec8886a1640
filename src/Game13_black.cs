/*
 * SetBlack fades the overlay sprite in, disables Game13_use on setoffOb and starts a 4 second
 * timer. If the timer runs out, Update marks timeOver, calls SetWrite, switches Game13_Timer and
 * raises Game13Finish. A SetWrite call before then fades the overlay back out with Anger shown
 * instead of Normal.
 */
using DG.Tweening;
using UnityEngine;

public class Game13_black : MonoBehaviour
{
	public GameObject[] bufflight;
	public GameObject[] setoffOb;
	public bool timeOver;
	public bool buff;
	public GameObject Sleeper;
	public GameObject Normal;
	public GameObject Anger;
	public GameObject Timer;
	public GameObject lightbuff;
	// Use this for initialization
	public float timer;
	void Start ()
	{
		buff = false;
		
	}
	
	// Update is called once per frame
	void Update () {
		if (buff&&!timeOver)
		{
			timer += Time.deltaTime;
			if (timer >= 4)
			{
				timer = 0;
				// timeOver is set before SetWrite so that this call picks Normal; an earlier call,
				// made while timeOver is false, picks Anger.
				timeOver = true;
				SetWrite();
				Timer.GetComponent<Game13_Timer>().SetTimer();
				EventManager._instance.SendEvent(EventDef.ButtonEvent.Game13Finish, null, null);
			}
		}
	}

	public void SetBlack()
	{
			GameObject.Find("UI Root/UIParent/Mission1/FTg23_1").gameObject.SetActive(false);
			GetComponent<SpriteRenderer>().DOFade(1,1f);
			foreach (GameObject useObj in setoffOb)
			{
				useObj.GetComponent<Game13_use>().enabled = false;
			}
			buff = true;
		
	}

	public void SetWrite()
	{

			GetComponent<SpriteRenderer>().DOFade(0,1f);
			
			lightbuff.GetComponent<Game13_lightbuff>().LightOn();

			foreach (GameObject lightObj in bufflight)
		{
			lightObj.GetComponent<Game13_touch>().enabled = false;
		}
		foreach (GameObject useObj in setoffOb)
		{
			useObj.GetComponent<Game13_use>().enabled = false;
		}

		if (!timeOver)
		{
			Anger.SetActive(true);
			Normal.SetActive(false);
			Sleeper.SetActive(false);
		}

		if (timeOver)
		{
			Anger.SetActive(false);
			Normal.SetActive(true);
			Sleeper.SetActive(false);
		}
		
		// Clearing buff stops the Update timer; timer itself is zeroed only on a timeout.
		buff = false;
	}
}
