using UnityEngine;

/// <summary>
/// Counts hits on the enemy and, half a second after it dies, sends GameWinIn.
/// </summary>
public class Game15_touch : MonoBehaviour
{
    public bool isDie;
    public float t;
    public int index;
	// Use this for initialization
	void Start ()
	{
	    // The 0.5 second death delay is set only once, so a second death in the same scene would
	    // fire at once.
	    t = 0.5f;
	}
	
	// Update is called once per frame
	void Update () {
	    if (isDie)
	    {
	        t -= Time.deltaTime;
	        if (t <= 0)
	        {
	            isDie = false;
	            EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null, null);
	        }
	    }
		
	}
    #region 事件与委托

    //注册事件
    void OnEnable()
    {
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
        EasyTouch.On_SimpleTap -= On_SimpleTap;
    }
    #endregion

    //单击事件
    private void On_SimpleTap(Gesture gesture)
    {
        //判断单击对象是不是当前游戏物体
        if (gesture.pickedObject == this.gameObject)
        {
           
        }
    }

    public void Hit()
    {
        // The check runs before the increment, so Die first happens on the 11th Hit call (index
        // 10) and again on every later one.
        if (index >= 10)
        {
            GetComponent<Game15_jiangshi>().Die();
            isDie = true;
        }
        index++;
    }
}
