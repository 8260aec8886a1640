/*
 * Moves a lift body in steps inside a box. pos[0] is the start and gives the left and top bounds,
 * pos[1].x the right bound and pos[2].y the bottom. One-frame W, S, A and D flags from
 * Game26_touch2 are latched into direction buffs. Xmove and Ymove turn each buff into a one unit
 * per second velocity for half a second. Ymove also tells the Game26_touch2 on dianti whether the
 * lift is at the bottom. Any direction press disables the door shortcut through CanSetDoor.
 */
using UnityEngine;

public class Game26_move : MonoBehaviour
{
    public Transform [] pos;
    public bool leftbuff;
    public bool rightbuff;
    public bool upbuff;
    public bool downbuff;  

    public bool isMove;
    public float time;
    public float timer;

    public bool isMove1;
    public float time1;
    public float timer1;
    public GameObject dianti;

    /// <summary>
    /// Game26_touch reads this before it accepts the door double tap; nothing in this class sets it
    /// back to true once a direction has been pressed.
    /// </summary>
    public bool CanSetDoor;

    public bool isW;
    public bool isS;
    public bool isA;
    public bool isD;
    // Use this for initialization
    void Start ()
    {
        transform.position = pos[0].position;
        timer = 0.5f;
        timer1 = 0.5f;
        CanSetDoor = true;
    }

    // Update is called once per frame
    void Update ()
    {  
        // When both flags are set, A wins over D and W wins over S; the losing buff is cleared so
        // each axis moves one way only.
        if(isA)
        {
            CanSetDoor = false;
            leftbuff = true;
            rightbuff = false;
        }
        else if(isD)
        {
            CanSetDoor = false;
            rightbuff = true;
            leftbuff = false;
        }

        if(isW)
        {
            CanSetDoor = false;
            upbuff = true;
            downbuff = false;
        }
        else if(isS)
        {
            CanSetDoor = false;
            upbuff = false;
            downbuff = true;
        }

        Xmove();
        Ymove();
    }
    public void SetW()
    {
        isW = true;
    }
    public void ReSetW()
    {
        isW = false;
    }
    
    public void SetS()
    {
        isS = true;
    }
    public void ReSetS()
    {
        isS = false;
    }
    public void SetA()
    {
        isA = true;
    }
    public void ReSetA()
    {
        isA = false;
    }
    public void SetD()
    {
        isD = true;
    }
    public void ReSetD()
    {
        isD = false;
    }
    public void ReSet()
    {
        isW = false;
        isS = false;
        isA = false;
        isD = false;
    }
    public void Xmove()
    {
        // Inside the x range a buff sets the x speed and keeps y. Outside it, the position is
        // clamped to the bound without changing the velocity.
        if(transform.position.x >= pos[0].position.x && transform.position.x <= pos[1].position.x)
        {
            if(leftbuff)
            {
                isMove = true;
                GetComponent<Rigidbody>().velocity = new Vector3(-1,GetComponent<Rigidbody>().velocity.y,0);
            }
            else if(rightbuff)
            {
                isMove = true;
                GetComponent<Rigidbody>().velocity = new Vector3(1,GetComponent<Rigidbody>().velocity.y,0);  
            }
        }
        else if(transform.position.x < pos[0].position.x)
        {
            transform.position = new Vector3(pos[0].position.x,transform.position.y,transform.position.z);
        }
        else if(transform.position.x > pos[1].position.x)
        {
            transform.position = new Vector3(pos[1].position.x,transform.position.y,transform.position.z);
        }
        if(isMove)
        {
            // A new press does not reset time, so the move ends 0.5 seconds after it started. One
            // press at 1 unit per second therefore travels about 0.5 units.
            time+=Time.deltaTime;
            // Each axis writes only its own part of the velocity, so X and Y steps can overlap.
            if(time >= timer)
            {
                isMove = false;
                leftbuff = false;
                rightbuff = false;
                time = 0f;
                GetComponent<Rigidbody>().velocity = new Vector3(0,GetComponent<Rigidbody>().velocity.y,0);
            }
        }
    }
    public void Ymove()
    {
        if(transform.position.y >= pos[2].position.y && transform.position.y <= pos[0].position.y)
        {
            if(downbuff)
            {
                isMove1 = true; 
                GetComponent<Rigidbody>().velocity = new Vector3(GetComponent<Rigidbody>().velocity.x,-1,0);  
            }
            else if(upbuff)
            {
                isMove1 = true;               
                GetComponent<Rigidbody>().velocity = new Vector3(GetComponent<Rigidbody>().velocity.x,1,0);        
            }
        }
        else if(transform.position.y < pos[2].position.y)
        {
            transform.position = new Vector3(transform.position.x,pos[2].position.y,transform.position.z);
        }
        else if(transform.position.y > pos[0].position.y)
        {
            transform.position = new Vector3(transform.position.x,pos[0].position.y,transform.position.z);
        }
        // The check uses exact equality, which the clamp above produces by writing pos[2].y into
        // the position. The result decides whether the enter button can start a path.
        if(transform.position.y == pos[2].position.y)
        {
            dianti.GetComponent<Game26_touch2>().canTouch = true;
        }
        else
        {
            dianti.GetComponent<Game26_touch2>().canTouch = false;
        }

        if(isMove1)
        {
            time1+=Time.deltaTime;
            if(time1 >= timer1)
            {
                isMove1 = false;
                upbuff = false;
                downbuff = false;                
                time1 = 0f;
                // Only the y part is zeroed, so a running x move is kept.
                GetComponent<Rigidbody>().velocity = new Vector3(GetComponent<Rigidbody>().velocity.x,0,0);
            }
        }
    }
}
