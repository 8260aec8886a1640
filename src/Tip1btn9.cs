/*
 * Handles one level's three hint buttons and keeps their lights in step with the saved hint state.
 * Event1 picks a hint by the clicked object's name: hints 1 and 2 are bought once with tokens,
 * recorded in DataMgr and saved, and later clicks just reshow their text; hint 3 ends the level
 * through events. Update polls the same values each frame, so a bought hint's light goes off on
 * the next frame.
 */
using UnityEngine;

/// <summary>
/// 第九關的tip按鈕
/// </summary>
public class Tip1btn9 : MonoBehaviour {
	/// <summary>
	/// Text panels for hints 1 and 2; Event1 shows only one at a time.
	/// </summary>
	public GameObject tip1;
	public GameObject tip2;

	/// <summary>
	/// Lights mark hints still available and are set every frame in Update.
	/// </summary>
	public GameObject light1;
	public GameObject light2;
	public GameObject light3;

	// Use this for initialization
	void Start () {
		//註冊按鈕
		UIEventListener listener = UIEventListener.Get(gameObject);
		listener.onClick = Event1;

		// Looked up once by absolute scene path.
		tip1 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text");
		tip2 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text");

		//light相關
		light1 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1/Tip1Light");
		light2 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2/Tip2Light");
		light3 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip3/Tip3Light");
	}

	void Update()
	{

		// A light is on while its hint is unbought (0) and off once bought (1); any other value
		// leaves it unchanged.
		if(DataMgr.Instance.TipMem.game9tip1 ==0)
		{
			light1.gameObject.SetActive(true);
		}
		
		if(DataMgr.Instance.TipMem.game9tip1 ==1)
		{
			light1.gameObject.SetActive(false); 
		}
		
		if(DataMgr.Instance.TipMem.game9tip2 ==0)
		{
			light2.gameObject.SetActive(true);
			
		}
		
		if(DataMgr.Instance.TipMem.game9tip2 ==1)
		{
			light2.gameObject.SetActive(false); 
		}
		
		// The third light is on only when levelnum equals nowlevel, the one case where hint 3
		// costs tokens.
		if(DataMgr.Instance.LevelMem.levelnum == DataMgr.Instance.LevelMem.nowlevel)
		{
			light3.gameObject.SetActive(true);
		}
		
		if(DataMgr.Instance.LevelMem.levelnum != DataMgr.Instance.LevelMem.nowlevel)
		{
			light3.gameObject.SetActive(false);
		}


	}
	
	public void Event1 (GameObject click)
	{
		// Hint 1 costs one token and hint 2 costs two.
		if (click.name.Equals("tip1"))
		{
			if (DataMgr.Instance.TipMem.game9tip1 == 0)
			{
				// With too few tokens, ShopIn is sent and nothing is spent or saved.
				if(DataMgr.Instance.TipMem.tipnum < 1)
				{
					EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn,null,null);
					return;
				}
				AudioMgr.Instance.PlayClip ("button_tipbuy");
				DataMgr.Instance.TipMem.game9tip1 = 1;
				DataMgr.Instance.TipMem.tipnum -= 1;
				// Saved right after spending so the token count and the purchase are stored
				// together.
				DataMgr.Instance.SaveData();
				tip1.SetActive(true);
				tip2.SetActive(false);
				
			}
			else if (DataMgr.Instance.TipMem.game9tip1 == 1)
			{
				tip1.SetActive(true);
				tip2.SetActive(false);
			}
			
		}
		
		
		
		if (click.name.Equals("tip2"))
		{
			if (DataMgr.Instance.TipMem.game9tip2 == 0)
			{
				if(DataMgr.Instance.TipMem.tipnum < 2)
				{
					EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn,null,null);
					return;
				}
				AudioMgr.Instance.PlayClip ("button_tipbuy");
				DataMgr.Instance.TipMem.game9tip2 = 1;
				DataMgr.Instance.TipMem.tipnum -= 2;
				DataMgr.Instance.SaveData();
				tip1.SetActive(false);
				tip2.SetActive(true);
				
				
			} 
			else if (DataMgr.Instance.TipMem.game9tip2 == 1)
			{
				tip1.SetActive(false);
				tip2.SetActive(true);
			}
			
		}
		
		
		
		if(click.name.Equals("tip3"))
		{
			// Here hint 3 costs three tokens, then sends GameTipOutFinish followed by GameWinIn.
			if(DataMgr.Instance.LevelMem.levelnum == DataMgr.Instance.LevelMem.nowlevel)
			{
				if(DataMgr.Instance.TipMem.tipnum < 3)
				{
					EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn,null,null);
					return;
				}
				AudioMgr.Instance.PlayClip ("button_tipbuy");
				DataMgr.Instance.TipMem.tipnum -= 3;
				DataMgr.Instance.SaveData();
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish, null, null);
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null, null);
			}
			
			// When levelnum differs from nowlevel, the same two events are sent without charging
			// tokens.
			if(DataMgr.Instance.LevelMem.levelnum != DataMgr.Instance.LevelMem.nowlevel)
			{
				AudioMgr.Instance.PlayClip ("button_tipbuy");
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish, null, null);
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null, null);
			}

		}
	}
}
