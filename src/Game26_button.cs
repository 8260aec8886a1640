/*
 * Polls mouse clicks each frame and raycasts them onto buttons named W, S, A, D and enter. It
 * forwards each click to the Game26_touch2 on the same object, which steers the lift in
 * Game26_move. game26buff gates all of these buttons. The first enter click turns it off, and so
 * does the door double tap in Game26_touch1; neither sets it back to true.
 */
using UnityEngine;

public class Game26_button : MonoBehaviour
{
    public Game5_buttons buttons;
    public GamePauseButton btn;
    public Game3_PutHitArea putHit;
    public Game15_touch jiangshi;
    public Game18_touch game18_1;
    public Game18_touch game18_2;
    public bool inputBuff;
    public float t;
    public bool game26buff;
    void Start ()
    {
        game26buff = true;
    }

    // Update is called once per frame
    void Update ()
    {
        // inputBuff starts false and t starts at zero, so the first frame opens input; nothing in
        // this class closes it again.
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
            if(Input.GetMouseButtonDown(0) && collisionBool && checkInfo.collider.name.Equals("W") && game26buff)
            {
                AudioMgr.Instance.PlayClip("button_sound");
                this.GetComponent<Game26_touch2>().isW();
            }
            else
            {
                // Any frame without a matching click clears the flag, so a click raises it for
                // about one frame, and Game26_move latches that into a timed move.
                this.GetComponent<Game26_touch2>().ReSetW();
            }
            if(Input.GetMouseButtonDown(0) && collisionBool && checkInfo.collider.name.Equals("S")&& game26buff)
            {
                AudioMgr.Instance.PlayClip("button_sound");
                this.GetComponent<Game26_touch2>().isS();
            }
            else
            {
                this.GetComponent<Game26_touch2>().ReSetS();
            }
            if(Input.GetMouseButtonDown(0) && collisionBool && checkInfo.collider.name.Equals("A")&& game26buff)
            {
                AudioMgr.Instance.PlayClip("button_sound");
                this.GetComponent<Game26_touch2>().isA();
            }
            else
            {
                this.GetComponent<Game26_touch2>().ReSetA();
            }
            if(Input.GetMouseButtonDown(0) && collisionBool && checkInfo.collider.name.Equals("D")&& game26buff)
            {
                AudioMgr.Instance.PlayClip("button_sound");
                this.GetComponent<Game26_touch2>().isD();
            }
            else
            {
                this.GetComponent<Game26_touch2>().ReSetD();
            }
            if(Input.GetMouseButtonDown(0) && collisionBool && checkInfo.collider.name.Equals("enter") && game26buff)
            {
                // The gate closes here even when isEnter then does nothing because the lift is not
                // at the bottom.
                game26buff = false;
                AudioMgr.Instance.PlayClip("button_sound");
                this.GetComponent<Game26_touch2>().isEnter();
            }
        }
    }
}
