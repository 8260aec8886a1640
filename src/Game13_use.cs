/*
 * Makes an object draggable by touch and, if it is released while overlapping the object named
 * Sleeper, hides it and plays the user animation. Drag start records the finger and the offset
 * between the touch point and the object. Each drag frame then places the object at the touch
 * point minus that offset. The trigger callbacks keep isDestoryCW true for as long as the overlap
 * lasts, and Game13_self reads startPosition and clears that flag when it resets.
 */
using UnityEngine;

public class Game13_use : MonoBehaviour
{

    /// <summary>
    /// This is the offset taken at drag start. Subtracting it in On_Drag keeps the grab point under
    /// the finger instead of snapping the object's centre to it.
    /// </summary>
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
        // Only the tag is checked here, so every instance of this script records the finger and
        // offset when any object tagged game13_use starts a drag.
        if (gesture.pickedObject.tag == "game13_use")
        {
            //将屏幕像素位置转成3维世界坐标点，拖动时，gesture.deltaPosition坐标信息不是像素位置，不能直接相加
            fingerIndex = gesture.fingerIndex;
            Vector3 tPos = gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
            // Example: a touch at (2,1,0) on an object at (1.5,1,0) gives an offset of (0.5,0,0).
            // A later touch at (3,1,0) then puts the object at (2.5,1,0).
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
            transform.position = tPos - deltaPosition;
            float testangle = gesture.GetSwipeOrDragAngle();
        }

    }
    //拖动结束事件
    void On_DragEnd(Gesture gesture)
    {
        // isDestoryCW follows the last trigger callback, so the hit happens only if the object
        // still overlaps Sleeper when a drag ends.
        if (isDestoryCW)
        {
            AudioMgr.Instance.PlayClip("game13_hit");
            this.gameObject.SetActive(false);
            user.SetActive(true);
            user.GetComponent<Animator>().Play("G13user1");
        }
    }

    /// <summary>
    /// Sets the flag on every physics step of the overlap. OnTriggerExit below clears it when
    /// contact ends.
    /// </summary>
    private void OnTriggerStay(Collider other)
    {
        if (other.name.Equals("Sleeper"))
        {
            isDestoryCW = true;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.name.Equals("Sleeper"))
        {
            isDestoryCW = false;
        }
    }
}
