using UnityEngine;

/// <summary>
/// Keeps this object under the finger during a swipe and enables use3's collider only during a
/// swipe.
/// </summary>
public class Game17_Swipe : MonoBehaviour
{
    public bool isCan;
    public Game17_touch use3;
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
    }

    //滑动开始
    private void On_SwipeStart(Gesture gesture)
    {
      
    }

    //滑动
    private void On_Swipe(Gesture gesture)
    {
       // The start position gives only the depth; the point is where the finger is now.
       Vector3 tPos = gesture.GetTouchToWorldPoint(gesture.startPosition);
       transform.position = tPos;
       use3.gameObject.GetComponent<BoxCollider2D>().enabled = true;

    }

    //滑动结束
    private void On_SwipeEnd(Gesture gesture)
    {
       // Turning the collider off when the swipe ends means use3 only reacts to overlaps during a
       // swipe.
       use3.gameObject.GetComponent<BoxCollider2D>().enabled = false;
    }
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.name.Equals("use3"))
        {
            // isCan is never cleared here, so it stays true after the first contact.
            isCan = true;
        }
       
    }


    #endregion
}
