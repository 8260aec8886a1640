using UnityEngine;

public class Game17_Def1 : MonoBehaviour {
    public GameObject CarDrop;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Car reaching this trigger is hidden, a fall object shown and the level lost via GameDefeatIn.
    /// </summary>
    void OnTriggerEnter(Collider coll)
    {
        if (coll.gameObject.name.Equals("car"))
        {
            AudioMgr.Instance.PlayClip("game25_car");
            coll.gameObject.SetActive(false);
            // Velocity is zeroed after deactivation so it is not still moving if reactivated.
            coll.gameObject.GetComponent<Rigidbody>().velocity = Vector3.zero;
            CarDrop.SetActive(true);
            EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
        }
    }
}
