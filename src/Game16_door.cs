/*
 * Opens a door on a double tap, but only if the tapped object is this one and is named door. It
 * then plays a sound, shows doorOpen and disables this object's collider.
 */
using UnityEngine;

public class Game16_door : MonoBehaviour
{
    public bool canMove1;
    public bool canMove2;
    public GameObject doorOpen;
    #region 事件与委托

    //注册事件
    void OnEnable()
    {
        EasyTouch.On_DoubleTap += On_DoubleTap;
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
        EasyTouch.On_DoubleTap -= On_DoubleTap;
    }


    //双击事件
    private void On_DoubleTap(Gesture gesture)
    {
        if (gesture.pickedObject == this.gameObject && gesture.pickedObject.gameObject.name.Equals("door"))
        {
            AudioMgr.Instance.PlayClip("drag_end");
            doorOpen.SetActive(true);
            // With its collider off, the door can no longer be picked, so the opening runs only
            // once.
            gameObject.GetComponent<BoxCollider>().enabled = false;
        }
    }

    #endregion
}
