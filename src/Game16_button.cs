/*
 * Handles a tap on one of two buttons named min and max. The tap disables both buttons' colliders,
 * sets the point sprite from sr2 or sr1, and tweens obj to y 1.5 over one second. When that tween
 * completes, SetDefeat sends GameDefeatIn. Game16_start enables this script once its delay ends.
 */
using DG.Tweening;
using UnityEngine;

public class Game16_button : MonoBehaviour
{
    public GameObject obj;
    public GameObject point;
    public GameObject min;
    public GameObject max;
    /// <summary>
    /// sr1 and sr2 each need at least three entries, because Random.Range(0, 3) with ints returns
    /// 0, 1 or 2.
    /// </summary>
    public SpriteRenderer[] sr1;
    public SpriteRenderer[] sr2;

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


    //单击事件
    private void On_SimpleTap(Gesture gesture)
    {
        //判断单击对象是不是当前游戏物体
        if (gesture.pickedObject == this.gameObject)
        {
            if (gesture.pickedObject.name.Equals("min"))
            {
                AudioMgr.Instance.PlayClip("drag_end");
                // Turning off both colliders stops either button from being picked again, so only
                // the first choice counts.
                min.GetComponent<BoxCollider>().enabled = false;
                max.GetComponent<BoxCollider>().enabled = false;
                point.GetComponent<SpriteRenderer>().sprite = sr2[UnityEngine.Random.Range(0, 3)].sprite;
                // DOMoveY tweens to an absolute y of 1.5; it does not move by 1.5.
                Tween tween = obj.transform.DOMoveY(1.5f, 1);
                tween.OnComplete(SetDefeat);
            }
            if (gesture.pickedObject.name.Equals("max"))
            {
                AudioMgr.Instance.PlayClip("drag_end");
                min.GetComponent<BoxCollider>().enabled = false;
                max.GetComponent<BoxCollider>().enabled = false;

                // The max branch differs from the min branch only in drawing from sr1. Both
                // branches end in SetDefeat.
                point.GetComponent<SpriteRenderer>().sprite = sr1[Random.Range(0,3)].sprite;
                Tween tween = obj.transform.DOMoveY(1.5f, 1);
                tween.OnComplete(SetDefeat);
            }
            
        }
    }

    #endregion

    public void SetDefeat()
    {
        EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
    }

    
}
