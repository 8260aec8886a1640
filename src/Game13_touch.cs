/*
 * Handles taps on a light switch. While enabled, it subscribes to the EasyTouch gestures. A tap on
 * this object plays a sound and then calls Game13_lightbuff and Game13_black methods, and the
 * object's name, lightoff or lighton, decides which ones. The swipe handlers are subscribed but
 * have empty bodies.
 */
using UnityEngine;

public class Game13_touch : MonoBehaviour
{
    public GameObject lightbuff;
    public GameObject blackbuff;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


    #region 事件与委托

    //注册事件
    void OnEnable()
    {
        EasyTouch.On_SwipeStart += On_SwipeStart;
        EasyTouch.On_Swipe += On_Swipe;
        EasyTouch.On_SwipeEnd += On_SwipeEnd;
        EasyTouch.On_SimpleTap += On_SimpleTap;
    }
    //卸载事件
    void OnDisable()
    {
        // Unsubscribing in both OnDisable and OnDestroy keeps the static EasyTouch events from
        // calling into a disabled or destroyed component. Removing a handler that is no longer
        // subscribed is harmless in C#.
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
        EasyTouch.On_SwipeStart -= On_SwipeStart;
        EasyTouch.On_Swipe -= On_Swipe;
        EasyTouch.On_SwipeEnd -= On_SwipeEnd;
        EasyTouch.On_SimpleTap -= On_SimpleTap;
    }


    //单击事件
    private void On_SimpleTap(Gesture gesture)
    {
        //判断单击对象是不是当前游戏物体
        if (gesture.pickedObject == this.gameObject)
        {
            // The tapped object's name picks the action. The name lightoff calls LightOff, which
            // hides the lightoff object and shows lighton, and it also calls SetBlack.
            if (gesture.pickedObject.name.Equals("lightoff"))
            {
                AudioMgr.Instance.PlayClip("game13_lightbuff");
                lightbuff.GetComponent<Game13_lightbuff>().LightOff();
                blackbuff.GetComponent<Game13_black>().SetBlack();
            }
            // The name lighton takes the reverse path: LightOn shows lightoff, and SetWrite is
            // called.
            if (gesture.pickedObject.name.Equals("lighton"))
            {
                AudioMgr.Instance.PlayClip("game13_lightbuff");
                lightbuff.GetComponent<Game13_lightbuff>().LightOn();
                blackbuff.GetComponent<Game13_black>().SetWrite();
            }
            
        }
    }

    //滑动开始
    private void On_SwipeStart(Gesture gesture)
    {
    }

    //滑动
    private void On_Swipe(Gesture gesture)
    {
    }

    //滑动结束
    private void On_SwipeEnd(Gesture gesture)
    {
    }


    #endregion
}
