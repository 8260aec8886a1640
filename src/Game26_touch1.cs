/*
 * Starts the winning Path3 when the object named door is double-tapped while Game26_button still
 * accepts input. It then closes that input, so no further button or enter clicks are taken.
 */
using UnityEngine;

public class Game26_touch1 : MonoBehaviour
{
    public GameObject Player;
    public bool isControl;
    public bool canTouch;
    public bool path2;
    public Game26_move shengluo;
    public Game26_button G26;
    // Use this for initialization

    void Start ()
    {
        isControl = true;
    }
    // Update is called once per frame
    void Update ()
    {        
    }
    void OnEnable()
    {
        EasyTouch.On_DoubleTap += On_DoubleTap;
        EasyTouch.On_SimpleTap += On_SimpleTap;
    }
    void OnDisable()
    {
        UnsubscribeEvent();
    }

    void OnDestroy()
    {
        UnsubscribeEvent();
    }
    void UnsubscribeEvent()
    {
        EasyTouch.On_DoubleTap -= On_DoubleTap;
        EasyTouch.On_SimpleTap -= On_SimpleTap;
    }
    void On_DoubleTap(Gesture gesture)
    {
        // Checking and clearing game26buff makes this a one-shot shared with the enter button:
        // whichever comes first blocks the other.
        if (gesture.pickedObject == gameObject && gesture.pickedObject.name.Equals("door") && G26.game26buff)
        {
            AudioMgr.Instance.PlayClip("drag_end");
            isControl = false;
            print(123);
            Player.GetComponent<Game26_Player>().Path3();
            G26.game26buff = false;
        }
    }
    void On_SimpleTap(Gesture gesture)
    {
    }
}
