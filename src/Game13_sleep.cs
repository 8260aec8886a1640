/*
 * Cycles four objects so that one of them shows at a time, switching every 0.75 seconds. Update
 * adds up frame time and, at each threshold, calls SetSleep with a step index. SetSleep shows the
 * matching object among T1 to T4 and hides the other three.
 */
using UnityEngine;

public class Game13_sleep : MonoBehaviour {
    public GameObject T1;
    public GameObject T2;
    public GameObject T3;
    public GameObject T4;
    public float time;
    public int index;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update () {
	    time += Time.deltaTime;
	    // The timer resets to 0 rather than subtracting 0.75, so any overshoot is dropped. For
	    // example, a reading of 0.8 s starts the next interval at 0, not at 0.05.
	    if (time >= 0.75f)
	    {
	        SetSleep(index % 4);
	        time = 0;
	        index++;
	        // index wraps to 0 after 3, so index % 4 above is always 0 to 3. This means Update
	        // never reaches the default case.
	        if (index == 4)
	            index = 0;
	    }
		
	}

    public void SetSleep( int i)
    {
        // Any value outside 0 to 3 leaves all four objects as they are.
        switch (i)
        {
            case 0:
                T1.SetActive(true);
                T2.SetActive(false);
                T3.SetActive(false);
                T4.SetActive(false);
                break;
            case 1:
                T1.SetActive(false);
                T2.SetActive(true);
                T3.SetActive(false);
                T4.SetActive(false);
                break;
            case 2:
                T1.SetActive(false);
                T2.SetActive(false);
                T3.SetActive(true);
                T4.SetActive(false);
                break;
            case 3:
                T1.SetActive(false);
                T2.SetActive(false);
                T3.SetActive(false);
                T4.SetActive(true);
                break;
            default:break;
        }
    }
}
