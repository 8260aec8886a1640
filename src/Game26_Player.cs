/*
 * Plays one of three scripted outcomes as DOTween chains, each step starting the next one from its
 * OnComplete callback. Path1 and Path2 shrink the player into a target point, hand over to Player1
 * and move shengluo vertically, then drop Player2 or launch Player3 under physics and end in
 * defeat. Path3 shrinks toward the T3 target, shows the door, hides this sprite and ends in a win.
 * The calls come from the door double tap and from the enter button scripts.
 */
using UnityEngine;
using DG.Tweening;

public class Game26_Player : MonoBehaviour
{
    public Transform [] T1;
    public Transform [] T2;
    public Transform [] T3;
    public SpriteRenderer [] pics;
    public GameObject Player;
    public GameObject Player1;
    public GameObject Player2;
    public GameObject Player3;
    public GameObject Player4;
    public GameObject shengluo;
    public GameObject door;
    public GameObject empty;
    void Start ()
    {
    }
    void Update ()
    {
        
    }
    public void Path1()
    {
        SetPic(0);
        this.transform.DOScale(new Vector3 (0.1f,0.1f,0.1f),2f);
        Tween t = this.transform.DOMove(T1[0].position,2f);
        t.OnComplete(Path11);
    }
    public void Path11()
    {
        // This object is deactivated here, and the next tween runs on shengluo instead.
        Player.SetActive(false);
        Player1.SetActive(true);
        this.gameObject.SetActive(false);
        Tween t = shengluo.transform.DOMoveY(T1[1].position.y,2f);
        t.OnComplete(Path111);
    }
    public void Path111()
    {
        Player1.SetActive(false);
        Player2.transform.position = Player1.transform.position;
        Player2.SetActive(true);
        // The added Rigidbody hands Player2 over to physics, and the defeat call follows the 0.01
        // second shake.
        Player2.AddComponent<Rigidbody>();
        Tween t = Player2.transform.DOShakePosition(0.01f,1,10,90);
        t.OnComplete(Path1111);
    }
    public void Path1111()
    {
        AudioMgr.Instance.PlayClip("game26_dead");
        EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
    }
    public void Path2()
    {
        SetPic(0);
        this.transform.DOScale(new Vector3 (0.1f,0.1f,0.1f),2f);
        Tween t = this.transform.DOMove(T1[0].position,2f);
        t.OnComplete(Path22);
    }
    public void Path22()
    {
        Player.SetActive(false);
        Player1.SetActive(true);
        this.gameObject.SetActive(false);
        Tween t = shengluo.transform.DOMoveY(T2[0].position.y,2f);
        t.OnComplete(Path222);
    }
    public void Path222()
    {
        Player1.SetActive(false);
        Player3.transform.position = Player1.transform.position;
        Player3.SetActive(true);
        Player3.AddComponent<Rigidbody>();
        // Player3 is thrown up and to the left at (-1, 3, 0) under physics.
        Player3.GetComponent<Rigidbody>().velocity = new Vector3(-1,3,0);
        AudioMgr.Instance.PlayClip("game26_dead");
        // The tween on empty acts as a one-second timer for the defeat call.
        Tween t = empty.transform.DOMove(Vector3.one,1f);
        t.OnComplete(Path2222);
    }
    public void Path2222()
    {
        print("defeat");
        EventManager._instance.SendEvent(EventDef.ButtonEvent.GameDefeatIn, null, null);
    }
    public void Path3()
    {
        SetPic(0);
        // Path3 uses a scale of 0.2 and the target T3[0], unlike the 0.1 and T1[0] of the defeat
        // paths.
        this.transform.DOScale(new Vector3 (0.2f,0.2f,0.2f),2f);
        Tween t = this.transform.DOMove(T3[0].position,2f);
        t.OnComplete(Path33);
    }
    public void Path33()
    {
        door.SetActive(true);
        this.GetComponent<SpriteRenderer>().enabled = false;
        Tween t = empty.transform.DOMove(Vector3.one,0.5f);
        t.OnComplete(Path333);
    }
    public void Path333()
    {
        print("win");
        EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null, null);
    }

    /// <summary>
    /// Indices 0 to 2 pick a sprite from pics; any other value leaves the sprite unchanged.
    /// </summary>
    public void SetPic(int i)
    {
        switch(i)
        {                
            case 0:
            {
                this.GetComponent<SpriteRenderer>().sprite = pics[i].sprite;
                break;
            }
            case 1:
            {
                this.GetComponent<SpriteRenderer>().sprite = pics[i].sprite;
                break;
            }
            case 2:
            {
                this.GetComponent<SpriteRenderer>().sprite = pics[i].sprite;
                break;
            }
        }
    }
}
