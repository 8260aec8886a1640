/*
 * Stops the car and sends GameDefeatIn when the object named use2end enters this trigger. Zeroing
 * nowVelocity keeps Game17_Car from restoring the car's speed.
 */
using UnityEngine;

public class Game17_Def3 : MonoBehaviour
{
    public GameObject car;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider coll)
    {
        if (coll.name.Equals("use2end"))
        {
            AudioMgr.Instance.PlayClip("game25_car");
            car.GetComponent<Rigidbody>().velocity = Vector3.zero;
            car.GetComponent<Game17_Car>().nowVelocity = Vector3.zero;
            EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
        }

    }

}
