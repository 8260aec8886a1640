/*
 * Lets a touch drag this object. The drag start records the finger and the offset between touch
 * and object. Each drag frame keeps that offset and enlarges the object by 0.1, and the drag end
 * restores the scale and plays a sound.
 */
using UnityEngine;
public class Game2_drag : MonoBehaviour
{
    Vector3 deltaPosition;
    private int fingerIndex; 
    public GameObject user;
    public Vector3 startPosition;
    public Vector3 m_Scale;
    void OnEnable()
    {
        EasyTouch.On_Drag += On_Drag;
        EasyTouch.On_DragStart += On_DragStart;
        EasyTouch.On_DragEnd += On_DragEnd;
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
        EasyTouch.On_Drag -= On_Drag;
        EasyTouch.On_DragStart -= On_DragStart;
        EasyTouch.On_DragEnd -= On_DragEnd;
    }
    void Start ()
    {
        startPosition = transform.position;
        m_Scale = Vector3.one;
    }
    void On_DragStart(Gesture gesture)
    {
        // This test checks the tag, not the identity of the picked object. Every instance
        // therefore records an offset to its own position whenever any object tagged game2_use is
        // picked.
        if(gesture.pickedObject.tag == "game2_use") 
        {
            fingerIndex=gesture.fingerIndex;
            Vector3 touchPoint = gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
            deltaPosition = touchPoint - transform.position;
        }
     }
    void On_Drag(Gesture gesture)
    {
        if(gesture.pickedObject == gameObject  &&  fingerIndex==gesture.fingerIndex)
        {
            gesture.pickedObject.gameObject.transform.localScale = new Vector3(m_Scale.x + 0.1f, m_Scale.y + 0.1f, m_Scale.z + 0.1f);
            Vector3 touchPoint = gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
            // Example: an object at (2, 0, 0) grabbed at (2.5, 0.3, 0) keeps the offset (0.5, 0.3,
            // 0), so a touch at (4, 1, 0) puts it at (3.5, 0.7, 0).
            transform.position = touchPoint - deltaPosition;

            float angle = gesture.GetSwipeOrDragAngle();
        }
    }
    void On_DragEnd(Gesture gesture)
    {
        if (gesture.pickedObject != this.gameObject) return;
        AudioMgr.Instance.PlayClip("drag_end");
        gesture.pickedObject.gameObject.transform.localScale = new Vector3(m_Scale.x, m_Scale.y, m_Scale.z);
    }
}
