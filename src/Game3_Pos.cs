using UnityEngine;

public class Game3_Pos : MonoBehaviour
{
    public GameObject hand;
    // Use this for initialization
    void Start ()
    {
    }

    // Update is called once per frame
    void Update ()
    {
    }
    public void SetPosition(Vector3 pos)
    {
        // The z value is kept from the current position, not taken from pos.
        this.transform.localPosition = new Vector3(pos.x, pos.y, this.transform.localPosition.z);
    }
    public void hit()
    {
        hand.GetComponent<Game3_Hit>().HitAnim();
    }
}
