/*
 * Bridges the buttons to the lift. Direction set and reset calls go straight to the Game26_move in
 * dianti, and isEnter picks which failing path to play. Game26_move writes canTouch and
 * Game26_touch writes path2.
 */
using UnityEngine;

public class Game26_touch2 : MonoBehaviour
{
    public int index;
    public Game26_move dianti;
    public GameObject Player;
    public bool isControl;
    public bool canTouch;
    public bool path2;
    public Game26_move shengluo;
    void Start()
    {
        isControl = true;
    }
    void OnEnable()
    {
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
        EasyTouch.On_SimpleTap -= On_SimpleTap;
    }
    void On_SimpleTap(Gesture gesture)
    {
        if (gesture.pickedObject == gameObject)
        {
        }
    }
    public void ReSet()
    {
    }
    public void ReSetW()
    {
        dianti.ReSetW();
    }
    public void ReSetS()
    {
        dianti.ReSetS();
    }
    public void ReSetD()
    {
        dianti.ReSetD();
    }
    public void ReSetA()
    {
        dianti.ReSetA();
    }
    public void isS()
    {
        dianti.SetS();
    }
    public void isA()
    {
        dianti.SetA();
    }
    public void isW()
    {
        dianti.SetW();
    }
    public void isD()
    {

        dianti.SetD();
    }
    public void isEnter()
    {
        // isControl lets this succeed at most once, and canTouch holds only while the lift sits at
        // its bottom bound. path2 selects Path2; otherwise Path1 runs.
        if(isControl && canTouch)
        {
            isControl = false;
            if(path2)
            {
                Player.GetComponent<Game26_Player>().Path2();
            }
            else
            {
                Player.GetComponent<Game26_Player>().Path1();
            }
        }
    }
}
