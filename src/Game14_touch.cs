/*
 * Makes an object draggable by touch using the same grab-offset scheme as the other drag scripts,
 * and plays a sound when a drag on this object ends. Start records startPosition, and the drag
 * handlers update the offset and position.
 */
using UnityEngine;

public class Game14_touch : MonoBehaviour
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
        // The tag game14move gates recording the finger and offset. On_Drag then also requires the
        // picked object to be this one and the finger to match.
        if (gesture.pickedObject.tag == "game14move")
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
            // Position is recomputed from the current touch each frame rather than accumulated
            // from gesture deltas. Because of this, no drift builds up over a long drag.
            transform.position = tPos - deltaPosition;
            float testangle = gesture.GetSwipeOrDragAngle();
        }

    }
    //拖动结束事件
    void On_DragEnd(Gesture gesture)
    {
        // Drag ends on other objects are ignored, so the sound plays only for this one.
        if (gesture.pickedObject != this.gameObject) return;
        AudioMgr.Instance.PlayClip("drag_end");
    }
}
