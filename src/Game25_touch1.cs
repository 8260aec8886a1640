/*
 * Polls the mouse each frame and raycasts from the main camera. On a click whose hit collider is
 * named W, A, D or S, it plays a button sound and calls the matching relay on a button object,
 * which sets a flag on the car. After an accepted click, input is ignored for 0.1 seconds.
 */
using UnityEngine;

public class Game25_touch1 : MonoBehaviour
{
    public Game5_buttons buttons;
    public GameObject W;
    public GameObject E;
    public GameObject A;
    public GameObject D;
    public bool inputBuff;
    public float t;
    void Start ()
    {
        t = 0.1f;
        inputBuff = true;
    }
    void Update ()
    {
        // Cooldown: t counts down from 0.1 while input is blocked, then is refilled and input
        // reopens.
        if(!inputBuff)
        {           
            t -= Time.deltaTime;
            if(t <= 0)
            {
                t = 0.1f;
                inputBuff = true;
            }
        }
        if(inputBuff)
        {
            Ray checkPoint = Camera.main.ScreenPointToRay (Input.mousePosition);
    	    RaycastHit checkInfo;
		    bool collisionBool= Physics.Raycast(checkPoint,out checkInfo);
            // A ray reports only one collider, so at most one of these four branches fires per
            // frame.
            if(Input.GetMouseButtonDown(0) && collisionBool && checkInfo.collider.name.Equals("W"))
            {
                AudioMgr.Instance.PlayClip("button_sound");
                print(123);
                W.GetComponent<Game25_touch>().isW();
                inputBuff = false;
            }
            if(Input.GetMouseButtonDown(0) && collisionBool && checkInfo.collider.name.Equals("A"))
            {
                AudioMgr.Instance.PlayClip("button_sound");
                print(123);
                A.GetComponent<Game25_touch>().isA();
                inputBuff = false;
            }
            if(Input.GetMouseButtonDown(0) && collisionBool && checkInfo.collider.name.Equals("D"))
            {
                AudioMgr.Instance.PlayClip("button_sound");
                print(123);
                D.GetComponent<Game25_touch>().isD();
                inputBuff = false;
            }
            if(Input.GetMouseButtonDown(0) && collisionBool && checkInfo.collider.name.Equals("S"))
            {
                AudioMgr.Instance.PlayClip("button_sound");
                // The S press goes through the object held in E.
                E.GetComponent<Game25_touch>().isS();
                inputBuff = false;
            }
        }
    }
}
