/*
 * Plays the start sound, waits one second, then adds a pulse to max and min and enables their
 * Game16_button scripts.
 */
using UnityEngine;

public class Game16_start : MonoBehaviour
{
    public float t;
    public bool isControl;
    public GameObject max;
    public GameObject min;
	// Use this for initialization
	void Start ()
	{
	    isControl = true;
	    t = 1;
	    AudioMgr.Instance.PlayClip("game16_start");
	}
	
	// Update is called once per frame
	void Update () {
	    if (isControl)
	    {
	        t -= Time.deltaTime;
	        if (t <= 0)
	        {
	            // Clearing isControl first makes SetEnable run once. A second call would add
	            // another Game16_scale to each button.
	            isControl = false;
	            SetEnable();
	        }

	    }
		
	}

    public void SetEnable()
    {
        max.AddComponent<Game16_scale>();
        max.GetComponent<Game16_button>().enabled = true;
        min.AddComponent<Game16_scale>();
        min.GetComponent<Game16_button>().enabled = true;
    }
}
