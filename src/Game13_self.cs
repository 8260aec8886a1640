/*
 * Resets the sleeper scene by hiding Sleeper and this object, showing Anger and self, and
 * returning self's Game13_use to its start position with its hit flag cleared.
 */
using UnityEngine;

public class Game13_self : MonoBehaviour {
    public GameObject Anger;
    public GameObject Sleeper;
    public GameObject self;
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


    public void Setfalse()
    {
        Sleeper.SetActive(false);
        Anger.SetActive(true);
        this.gameObject.SetActive(false);
        self.gameObject.SetActive(true);
        self.GetComponent<Game13_use>().transform.position = self.GetComponent<Game13_use>().startPosition;
        self.GetComponent<Game13_use>().isDestoryCW = false;
    }
}
