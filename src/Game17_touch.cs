/*
 * Drives two steps toward a win. SetLight shows lightbuff and sets isWin2. SetUse3 hides this
 * object, shows use3 and sets isWin3. Each method then calls winTri.winTri to check the result.
 * EasyTouch handlers are subscribed while enabled but do nothing.
 */
using UnityEngine;

public class Game17_touch : MonoBehaviour
{
    public GameObject lightbuff;
    public GameObject use3;
    public Game17_winTrigger winTri;
    /// <summary>
    /// buff starts true in Start, which lets the light sound play only on the first SetLight call.
    /// </summary>
    public bool buff;
	// Use this for initialization
	void Start ()
	{
	    buff = true;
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
        }
    }
    public void SetLight()
    {
        if (buff)
        {
            buff = false;
            AudioMgr.Instance.PlayClip("game13_lightbuff");
        }
        lightbuff.SetActive(true);
        // The flag is set before winTri() so that the check sees this step as done. Repeated calls
        // set it again and repeat the check.
        winTri.isWin2 = true;
        winTri.winTri();
        
    }
    public void SetUse3()
    {
        // Deactivating this object runs OnDisable and unsubscribes the handlers. The rest of this
        // method still runs.
        this.gameObject.SetActive(false);
        use3.SetActive(true);
        winTri.isWin3 = true;
        winTri.winTri();
        AudioMgr.Instance.PlayClip("game17_set");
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
