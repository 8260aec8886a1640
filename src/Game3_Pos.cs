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
        // The z value is taken from the local scale, not from pos or the current position.
        this.transform.localPosition = new Vector3(pos.x, pos.y, this.transform.localScale.z);
    }
    public void hit()
    {
        hand.GetComponent<Game3_Hit>().HitAnim();
    }
}
