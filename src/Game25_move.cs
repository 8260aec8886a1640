/*
 * Drives a 2D car through its Rigidbody using one-shot direction flags. A Set* call raises a flag,
 * and the next Update turns it into a fixed x or y speed, a rotation and a sprite, then clears
 * every flag. Speeds decay toward zero each frame and are written straight into the velocity, so
 * each press gives a short push. Trigger zones change the vertical push strength. Resting inside
 * the "win" zone reports a win, and hitting an obstacle-tagged collider reports defeat.
 */
using UnityEngine;

public class Game25_move : MonoBehaviour
{
    /// <summary>
    /// Set to 0 for W, 1 for D, 2 for S and 3 for A.
    /// </summary>
    public int carForward;
    public SpriteRenderer [] pics;
    public bool isFail;
    public float xSpeed;
    public float ySpeed;
    public float AddSpeed;
    public float AddYSpeed;
    public bool isW;
    public bool isS;
    public bool isA;
    public bool isD;
    void Start ()
    {
        carForward = 0;
        AddSpeed = 1f;
        AddYSpeed = 1f;
    }
    void Update ()
    {
        CarSetForward();
        // Each axis loses one unit of speed per second and snaps to zero below 0.1. For example, a
        // push of 1 falls to about 0.1 after roughly 0.9 seconds and then stops, which lets the
        // win check see an exact zero velocity.
        if(xSpeed > 0)
        {
            xSpeed -= Time.deltaTime;
            if(xSpeed < 0.1f)
            {
                xSpeed = 0;
            }
        }
        if(xSpeed < 0)
        {
            xSpeed += Time.deltaTime;
            if(xSpeed > -0.1f)
            {
                xSpeed = 0;
            }
        }
        if(ySpeed > 0)
        {
            ySpeed -= Time.deltaTime;
            if(ySpeed < 0.1f)
            {
                ySpeed = 0;
            }
        }
        if(ySpeed < 0)
        {
            ySpeed += Time.deltaTime;
            if(ySpeed > -0.1f)
            {
                ySpeed = 0;
            }
        }
        this.GetComponent<Rigidbody>().velocity = new Vector3(xSpeed,ySpeed,0);
    }

    public void CarSetForward()
    {
        // W and S exclude each other, and so do A and D. The horizontal block runs second and
        // zeroes ySpeed, so if W and A arrive in the same frame the car only moves left.
        if(isW)
        {
            SetPic(0);
            this.transform.eulerAngles = new Vector3(0,0,0);
            carForward = 0;
            ySpeed = 0;
            xSpeed = 0;
            ySpeed += AddYSpeed;
        }
        else if(isS)
        {
            SetPic(1);
            this.transform.eulerAngles = new Vector3(0,0,0);
            carForward = 2;
            ySpeed = 0;
            xSpeed = 0;
            ySpeed -= AddYSpeed;
        }
        if(isA)
        {
            SetPic(1);
            this.transform.eulerAngles = new Vector3(0,0,-90);
            carForward = 3;
            ySpeed = 0;
            xSpeed = 0;
            xSpeed -= AddSpeed;
        }
        else if (isD)
        {
            SetPic(1);
            this.transform.eulerAngles = new Vector3(0,0,90);
            carForward = 1;
            ySpeed = 0;
            xSpeed = 0;
            xSpeed += AddSpeed;
        }
        // Clearing the flags turns each Set* call into a single push rather than a held key.
        ReSet();
    }
    public void SetW()
    {
        isW = true;
    }
    public void SetS()
    {
        isS = true;
    }
    public void SetA()
    {
        isA = true;
    }
    public void SetD()
    {
        isD = true;
    }
    public void ReSet()
    {
        isW = false;
        isS = false;
        isA = false;
        isD = false;
    }
    /// <summary>
    /// Only 0 and 1 change the sprite; any other value leaves it as it is.
    /// </summary>
    public void SetPic(int i)
    {
        switch(i)
        {                
            case 0:
            {
                this.GetComponent<SpriteRenderer>().sprite = pics[i].sprite;
                break;
            }
            case 1:
            {
                this.GetComponent<SpriteRenderer>().sprite = pics[i].sprite;
                break;
            }
        }
    }
    void OnTriggerEnter(Collider col)
    {
        if(col.gameObject.name.Equals("box1"))
        {
            print(111);
            AddYSpeed = 1;
        }
        if(col.gameObject.name.Equals("box2"))
        {
            print(222);
            AddYSpeed = 5;
        }
    }
    void OnTriggerStay(Collider col)
    {
        if(col.gameObject.name.Equals("box1"))
        {
            AddYSpeed = 1;
        }
        if(col.gameObject.name.Equals("box2"))
        {
            AddYSpeed = 5;
        }
        // OnTriggerStay repeats every physics step, so the win event is sent again on each step
        // while these conditions still hold.
        if(col.gameObject.name.Equals("win") && this.GetComponent<Rigidbody>().velocity == Vector3.zero && this.GetComponent<Game25_drag>().dragbuff && !isFail)
        {
            print("win");
            EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null, null);
        }
    }
    void OnCollisionEnter(Collision collision)
    {
        if(collision.collider.gameObject.tag.Equals("game25obs"))
        {
            // The sound plays only on the first obstacle hit, while the defeat event is sent on
            // every hit.
            if(!isFail)
            {
                AudioMgr.Instance.PlayClip("game25_car");
            }
            isFail = true;
            print("defeat");
            EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
        }
    }
}
