/*
 * Runs the three-tier hint menu for game 12. A click on tip1, tip2 or tip3 spends hint points from
 * the shared DataMgr store, and Update copies the saved state onto three highlight objects every
 * frame. Start must run first, because it wires the click handler and looks up all five scene
 * objects by path. Tip1 costs 1 point and tip2 costs 2, each paid only once; their paid state is
 * kept in game12tip1 and game12tip2 and saved at once. Tip3 costs 3 while levelnum equals nowlevel
 * and nothing otherwise, and it then sends the events that end the hint and show the win screen.
 */
using UnityEngine;
using DG.Tweening;

public class Tip1btn12 : MonoBehaviour {
    public GameObject tip1;
    public GameObject tip2;
    public GameObject light1;
    public GameObject light2;
    public GameObject light3;

    private void Start () {
        // Assigning onClick replaces any handler already set on this object's listener instead of
        // adding another one.
        UIEventListener listener = UIEventListener.Get (gameObject);
        listener.onClick = Event1;
        // These lookups overwrite whatever was assigned in the Inspector. GameObject.Find only
        // returns active objects, so each path must exist and be active when Start runs.
        tip1 = GameObject.Find ("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text");
        tip2 = GameObject.Find ("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text");
        light1 = GameObject.Find ("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1/Tip1Light");
        light2 = GameObject.Find ("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2/Tip2Light");
        light3 = GameObject.Find ("UI Root/UIParent/GameScene/tippanel/tipmenu/tip3/Tip3Light");
    }

    /// <summary>
    /// Reads the saved flags every frame instead of reacting to events, so a purchase made in
    /// Event1 shows on the next frame. A flag of 0 shows the light and 1 hides it; any other value
    /// leaves the light as it was.
    /// </summary>
    private void Update()
    {
        //light1
        if (DataMgr.Instance.TipMem.game12tip1==0)
        {
            light1.gameObject.SetActive(true);
        }
        if (DataMgr.Instance.TipMem.game12tip1 == 1)
        {
            light1.gameObject.SetActive(false);
        }
        //light2
        if (DataMgr.Instance.TipMem.game12tip2 == 0)
        {
            light2.gameObject.SetActive(true);
        }
        if (DataMgr.Instance.TipMem.game12tip2 == 1)
        {
            light2.gameObject.SetActive(false);
        }
        //light3
        if (DataMgr.Instance.LevelMem.levelnum == DataMgr.Instance.LevelMem.nowlevel)
        {
            // light3 is shown in the same case where tip3 charges 3 points.
            light3.gameObject.SetActive(true);
        }
        if (DataMgr.Instance.LevelMem.levelnum != DataMgr.Instance.LevelMem.nowlevel)
        {
            light3.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Chooses a branch by the clicked object's name, and only one branch can match. A name other
    /// than tip1, tip2 or tip3 does nothing.
    /// </summary>
    public void Event1(GameObject click)
    {
        if (click.name.Equals("tip1"))
        {
            // Flag 0 means not yet bought, so the check, charge and save happen once. After that,
            // flag 1 lets later clicks reopen the text for free.
            if (DataMgr.Instance.TipMem.game12tip1 == 0)
            {
                // Too few points opens the shop before anything is charged.
                if (DataMgr.Instance.TipMem.tipnum < 1)
                {
                    EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn, null);
                    return;
                }

                AudioMgr.Instance.PlayClip("button_tipbuy");
                // The flag and the count both change before SaveData, so one save stores both. For
                // example, tipnum 3 becomes 2.
                DataMgr.Instance.TipMem.game12tip1 = 1;
                DataMgr.Instance.TipMem.tipnum--;
                DataMgr.Instance.SaveData();
                // The tip1 and tip2 texts share the panel, so showing one hides the other.
                tip1.SetActive(true);
                tip2.SetActive(false);
            }
            else if (DataMgr.Instance.TipMem.game12tip1 == 1)
            {
                tip1.SetActive(true);
                tip2.SetActive(false);
            }
        }
        if (click.name.Equals("tip2"))
        {
            if (DataMgr.Instance.TipMem.game12tip2 == 0)
            {
                // tip2 costs 2. With tipnum 1 the shop opens and nothing changes; with 5, tipnum
                // drops to 3.
                if (DataMgr.Instance.TipMem.tipnum < 2)
                {
                    EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn, null);
                    return;
                }

                AudioMgr.Instance.PlayClip("button_tipbuy");
                DataMgr.Instance.TipMem.game12tip2 = 1;
                DataMgr.Instance.TipMem.tipnum -= 2;
                DataMgr.Instance.SaveData();
                tip1.SetActive(false);
                tip2.SetActive(true);
            }
            else if (DataMgr.Instance.TipMem.game12tip2 == 1)
            {
                tip1.SetActive(false);
                tip2.SetActive(true);
            }

        }
        if (click.name.Equals("tip3"))
        {
            //如果关卡相同
            if (DataMgr.Instance.LevelMem.levelnum == DataMgr.Instance.LevelMem.nowlevel)
            {
                // tip3 keeps no bought flag, so every click while the levels match checks for 3
                // points and takes them again. For example, tipnum 4 becomes 1.
                if (DataMgr.Instance.TipMem.tipnum < 3)
                {
                    EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn, null);
                    return;
                }

                AudioMgr.Instance.PlayClip("button_tipbuy");
                DataMgr.Instance.TipMem.tipnum -= 3;
                DataMgr.Instance.SaveData();
                // The save comes before these two events, so the charge is already stored when
                // their handlers run.
                EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish, null);
                EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null);
            }
            //如果关卡不同
            if (DataMgr.Instance.LevelMem.levelnum != DataMgr.Instance.LevelMem.nowlevel)
            {
                // When the levels differ, the same events go out with no point check and no
                // charge.
                AudioMgr.Instance.PlayClip("button_tipbuy");
                EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish, null);
                EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null);
            }
                
        }

    } 
}
