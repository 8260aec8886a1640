/*
 * Makes an object draggable by touch and destroys it if it is released while overlapping the
 * object named jiangshi. On_DragStart stores the finger and grab offset whenever an object tagged
 * game15_use starts a drag. On_Drag moves this object under the matching finger. The trigger
 * callbacks keep isDestoryCW in step with the overlap, and On_DragEnd checks that flag.
 */
using UnityEngine;

public class Game15_use : MonoBehaviour
{

    private Vector3 deltaPosition;
    int fingerIndex;
    public bool isDestoryCW;
    public bool isDestoryM;
    public GameObject user;
    public Vector3 startPosition;

    #region 事件与委托

    //注册事件
    void OnEnable()
    {
        EasyTouch.On_Drag += On_Drag;
        EasyTouch.On_DragStart += On_DragStart;
        EasyTouch.On_DragEnd += On_DragEnd;
    }
    //卸载事件
    void OnDisable()
    {
        UnsubscribeEvent();
    }
    //摧毁事件
    void OnDestroy()
    {
        UnsubscribeEvent();
    }
    //取消事件
    void UnsubscribeEvent()
    {
        EasyTouch.On_Drag -= On_Drag;
        EasyTouch.On_DragStart -= On_DragStart;
        EasyTouch.On_DragEnd -= On_DragEnd;
    }
    #endregion

    void Start()
    {
        startPosition = transform.position;
    }
    void On_DragStart(Gesture gesture)
    {
        // Only the tag is checked, so every instance records the finger and offset when any object
        // tagged game15_use starts a drag.
        if (gesture.pickedObject.tag == "game15_use")
        {
            //将屏幕像素位置转成3维世界坐标点，拖动时，gesture.deltaPosition坐标信息不是像素位置，不能直接相加
            fingerIndex = gesture.fingerIndex;
            Vector3 tPos = gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
            deltaPosition = tPos - transform.position;
        }


    }
    //拖动事件
    void On_Drag(Gesture gesture)
    {
        //将屏幕像素位置转成3维世界坐标点，拖动时，gesture.deltaPosition坐标信息不是像素位置，不能直接相加
        if (gesture.pickedObject == this.gameObject && fingerIndex == gesture.fingerIndex)
        {
            Vector3 tPos = gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
            // The object is placed at the touch point minus the stored offset, so the point where
            // it was grabbed stays under the finger.
            transform.position = tPos - deltaPosition;
            float testangle = gesture.GetSwipeOrDragAngle();
        }

    }
    //拖动结束事件
    void On_DragEnd(Gesture gesture)
    {
        // Destroy takes effect at the end of the frame. OnDisable and OnDestroy then unsubscribe
        // the EasyTouch handlers.
        if (isDestoryCW)
        {
            Destroy(this.gameObject);
        }
    }

    private void OnTriggerStay(Collider other)
    {
        // The match is on the exact object name. An object named anything other than jiangshi
        // never sets the flag.
        if (other.name.Equals("jiangshi"))
        {
            isDestoryCW = true;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        // Leaving the enemy clears the flag, so releasing the object away from it does nothing.
        if (other.name.Equals("jiangshi"))
        {
            isDestoryCW = false;
        }
    }
}
