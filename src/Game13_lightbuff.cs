using UnityEngine;

/// <summary>
/// Swaps between two alternate light objects; exactly one of lighton and lightoff is active after
/// either call.
/// </summary>
public class Game13_lightbuff : MonoBehaviour
{
    public GameObject lighton;
    public GameObject lightoff;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Named inversely to its effect: it shows lightoff and hides lighton, matching the tapped
    /// "lighton" switch in Game13_touch.
    /// </summary>
    public void LightOn()
    {
        lightoff.SetActive(true);
        lighton.SetActive(false);
    }

    public void LightOff()
    {
        lightoff.SetActive(false);
        lighton.SetActive(true);
    }
}
