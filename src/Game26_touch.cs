/*
 * Listens for a double tap on an object named door and, while no lift direction has been pressed,
 * starts the winning Path3. Its trigger tells Game26_touch2 to take Path2 once the collider named
 * tribox is touched.
 */
using UnityEngine;

public class Game26_touch : MonoBehaviour
{
    public GameObject Player;
    public bool isControl;
    public bool canTouch;
    public bool path2;
    public Game26_move shengluo;
    public Game26_touch2 test;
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
        if (gesture.pickedObject == gameObject && gesture.pickedObject.name.Equals("door") && shengluo.CanSetDoor)
        {
            isControl = false;
            print(123);
            Player.GetComponent<Game26_Player>().Path3();
        }
    }
    void On_SimpleTap(Gesture gesture)
    {
    }
    void OnTriggerEnter(Collider col)
    {
        // Entering and leaving both set path2 to true, and this class never clears it. After any
        // contact with tribox, the enter button therefore takes Path2.
        if(col.gameObject.name.Equals("tribox"))
        {
            test.path2 = true;
        }
    }
    void OnTriggerExit(Collider col)
    {
        if(col.gameObject.name.Equals("tribox"))
        {
            test.path2 = true;
        }
    }
}
