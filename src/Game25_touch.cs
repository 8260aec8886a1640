/*
 * Relays button presses to a Game25_move car: each public method raises the matching direction
 * flag, and the car consumes it on its next Update.
 */
using UnityEngine;

public class Game25_touch : MonoBehaviour
{
    public int index;
    public Game25_move car;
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
        // The tap handler matches its own object but takes no action; movement comes only through
        // the relay methods.
        if (gesture.pickedObject == gameObject)
        {
        }
    }
    public void isW()
    {
        car.SetW();
    }
    public void isA()
    {
        car.SetA();
    }
    public void isD()
    {
        car.SetD();
    }
    public void isS()
    {
        car.SetS();
    }
}
