/*
 * Sells and shows hints from three tip buttons and keeps their indicator lights in step with the
 * saved game8 flags. Start wires the click handler and finds the hint text and light objects by
 * scene path. Update re-reads DataMgr every frame to set the lights. Event1 branches on the
 * clicked object's name: hints 1 and 2 cost 1 and 2 points once and then reopen for free, while
 * hint 3 charges 3 points only when levelnum equals nowlevel and then raises the finish and win
 * events.
 */
using UnityEngine;

public class Tip1btn8 : MonoBehaviour {

    public GameObject tip1;
    public GameObject tip2;

    public GameObject light1;
    public GameObject light2;
    public GameObject light3;

    // Use this for initialization
    void Start()
    {
        // Assigning onClick, rather than adding to it, replaces any handler already on this
        // object's listener, so Event1 becomes its only click callback.
        UIEventListener uil = UIEventListener.Get(gameObject);
        uil.onClick = Event1;

        // GameObject.Find yields null when nothing matches the path, so these paths must match the
        // scene hierarchy exactly; whatever the Inspector held in these public fields is
        // overwritten here.
        tip1 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text");
        tip2 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text");
        light1 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1/Tip1Light");
        light2 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2/Tip2Light");
        light3 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip3/Tip3Light");
    }

    // Update is called once per frame
    void Update()
    {
        // A flag of 0 means the hint is not bought yet and its light shows; 1 means bought and the
        // light is hidden. Any other value leaves the light as it was.
        if (DataMgr.Instance.TipMem.game8tip1 == 0)
        {
            light1.gameObject.SetActive(true);
        }
        if (DataMgr.Instance.TipMem.game8tip1 == 1)
        {
            light1.gameObject.SetActive(false);
        }

        if (DataMgr.Instance.TipMem.game8tip2 == 0)
        {
            light2.gameObject.SetActive(true);
        }
        if (DataMgr.Instance.TipMem.game8tip2 == 1)
        {
            light2.gameObject.SetActive(false);
        }

        // The third light follows the level comparison rather than a saved flag, so it is lit
        // exactly while levelnum equals nowlevel.
        if(DataMgr.Instance.LevelMem.levelnum == DataMgr.Instance.LevelMem.nowlevel)
        {
            light3.gameObject.SetActive(true);
        }
        if (DataMgr.Instance.LevelMem.levelnum != DataMgr.Instance.LevelMem.nowlevel)
        {
            light3.gameObject.SetActive(false);
        }
    }

    public void Event1(GameObject click)
    {
        if (click.name.Equals("tip1"))
        {
            if (DataMgr.Instance.TipMem.game8tip1 == 0)
            {
                // The balance is checked before charging, so it never goes negative here. With 0
                // points, ShopIn is sent and nothing changes.
                if (DataMgr.Instance.TipMem.tipnum < 1)
                {
                    EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn);         //duanzhan
                    return;
                }

                AudioMgr.Instance.PlayClip("button_tipbuy");
                DataMgr.Instance.TipMem.game8tip1 = 1;

                DataMgr.Instance.TipMem.tipnum -= 1;
                DataMgr.Instance.SaveData();

                tip1.SetActive(true);
                tip2.SetActive(false);
            }
            else if (DataMgr.Instance.TipMem.game8tip1 == 1)
            {
                tip1.SetActive(true);
                tip2.SetActive(false);
            }
        }
        
        if (click.name.Equals("tip2"))
        {
            if (DataMgr.Instance.TipMem.game8tip2 == 0)
            {
                // Example: with tipnum 1 the test 1 < 2 holds, so the shop event is sent and
                // nothing changes; with tipnum 8 the purchase leaves 6 and sets game8tip2 to 1.
                if (DataMgr.Instance.TipMem.tipnum < 2)
                {
                    EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn);         //duanzhan
                    return;
                }

                AudioMgr.Instance.PlayClip("button_tipbuy");
                DataMgr.Instance.TipMem.game8tip2 = 1;

                DataMgr.Instance.TipMem.tipnum -= 2;
                DataMgr.Instance.SaveData();

                tip1.SetActive(false);
                tip2.SetActive(true);
            }
            else if (DataMgr.Instance.TipMem.game8tip2 == 1)
            {
                tip1.SetActive(false);
                tip2.SetActive(true);
            }
        }
        
        if (click.name.Equals("tip3"))
        {
            if(DataMgr.Instance.LevelMem.levelnum == DataMgr.Instance.LevelMem.nowlevel)
            {
                if (DataMgr.Instance.TipMem.tipnum < 3)
                {
                    EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn);         //duanzhan
                    return;
                }

                AudioMgr.Instance.PlayClip("button_tipbuy");

                DataMgr.Instance.TipMem.tipnum -= 3;
                DataMgr.Instance.SaveData();

                EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish, null);         //xiayiguan
                EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null);         //guanbilevel
            }
            // When the levels differ, the third hint plays the purchase sound and raises the same
            // two events without checking or charging the balance.
            if (DataMgr.Instance.LevelMem.levelnum != DataMgr.Instance.LevelMem.nowlevel)
            {
                AudioMgr.Instance.PlayClip("button_tipbuy");

                EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish, null);         //xiayiguan
                EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null);         //guanbilevel
            }
        }
    }
}
