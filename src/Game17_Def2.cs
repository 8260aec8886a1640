/*
 * Stops the car when it enters this trigger and swaps this object's sprite for the one on wooddes.
 * After a one-second tween, it hides the car and this object, shows CarDrop and sends
 * GameDefeatIn.
 */
using DG.Tweening;
using UnityEngine;

public class Game17_Def2 : MonoBehaviour
{
    public GameObject CarDrop;
    public GameObject car;
    public GameObject wooddes;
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
        if (coll.gameObject.name.Equals("car"))
        {
            AudioMgr.Instance.PlayClip("game25_car");
           
            coll.gameObject.GetComponent<Rigidbody>().velocity = Vector3.zero;
            // nowVelocity must also be zeroed, because Game17_Car copies it into the rigidbody
            // every frame while play is running.
            coll.gameObject.GetComponent<Game17_Car>().nowVelocity = Vector3.zero;
            transform.eulerAngles = Vector3.zero;
            GetComponent<SpriteRenderer>().sprite = wooddes.GetComponent<SpriteRenderer>().sprite;
            // Tweens x to the object's local x over one second, and Drop runs when the tween
            // completes.
            Tween tween = transform.DOMoveX(transform.localPosition.x,1f,false);
            tween.OnComplete(Drop);
        }
    }

    /// <summary>
    /// Called only from the tween callback above, so it runs once per car entry.
    /// </summary>
    public void Drop()
    {
        car.gameObject.SetActive(false);
        CarDrop.SetActive(true);
        this.gameObject.SetActive(false);
        AudioMgr.Instance.PlayClip("game25_car");
        EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);

    }
}
