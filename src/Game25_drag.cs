using UnityEngine;

/// <summary>
/// Drags the parking game's car by hand, which works only while the car faces down (carForward 2).
/// dragbuff records that the car has been dragged, as Game25_move's win check needs.
/// </summary>
public class Game25_drag : MonoBehaviour
{
    private Vector3 deltaPosition;
    int fingerIndex;
    public bool dragbuff;

    #region 事件与委托

    //注册事件
    void OnEnable()
    {
        EasyTouch.On_Drag += On_Drag;
        EasyTouch.On_DragStart += On_DragStart;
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
    }
    #endregion

    void On_DragStart(Gesture gesture)
    {
        if (gesture.pickedObject == this.gameObject)
        {
            fingerIndex = gesture.fingerIndex;
            Vector3 tPos = gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
            deltaPosition = tPos - transform.position;
        }
    }
    //拖动事件
    void On_Drag(Gesture gesture)
    {
        if (gesture.pickedObject == this.gameObject && fingerIndex == gesture.fingerIndex && GetComponent<Game25_move>().carForward == 2)
        {
            Vector3 tPos = gesture.GetTouchToWorldPoint(gesture.pickedObject.transform.position);
            transform.position = tPos - deltaPosition;
            dragbuff = true;
        }
    }
}
