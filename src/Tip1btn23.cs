/*
 * Runs the level 23 hint menu. Start attaches the click handler and finds the texts and lights by
 * scene path. Update redraws the lights each frame from DataMgr. Event1 charges the shared tipnum
 * balance: 1 for hint 1, 2 for hint 2, 3 for hint 3. Buying hint 1 or 2 sets game23tip1 or
 * game23tip2 to 1 and saves, so reopening it is free. A balance below the price sends ShopIn
 * without changes.
 */
using UnityEngine;

/// <summary>
/// Hint menu handler for level 23. The tip1, tip2 and tip3 buttons each have one, which tells
/// them apart by GameObject name.
/// </summary>
public class Tip1btn23 : MonoBehaviour {

	public GameObject tip1;
	
	public GameObject tip2;
	
	public GameObject light1;
	public GameObject light2;
	public GameObject light3;
	
	// Use this for initialization
	void Start () {
		
		UIEventListener listener = UIEventListener.Get (this.gameObject);
		listener.onClick = Event1;
		
		// These lookups overwrite Inspector fields. GameObject.Find returns only active objects,
		// so the tip menu must be active at Start.
		tip1 = GameObject.Find ("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text");
		tip2 = GameObject.Find ("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text");
		
		light1 = GameObject.Find ("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1/Tip1Light");
		light2 = GameObject.Find ("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2/Tip2Light");
		light3 = GameObject.Find ("UI Root/UIParent/GameScene/tippanel/tipmenu/tip3/Tip3Light");
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Light 1 is shown for flag 0 and hidden for flag 1; other values leave it unchanged.
		if (DataMgr.Instance.TipMem.game23tip1 == 0) {
			light1.gameObject.SetActive(true);		
		}
		if (DataMgr.Instance.TipMem.game23tip1 == 1) {
			light1.gameObject.SetActive(false);			
		}
		
		
		if (DataMgr.Instance.TipMem.game23tip2 == 0) {
			light2.gameObject.SetActive(true);		
		}
		if (DataMgr.Instance.TipMem.game23tip2 == 1) {
			light2.gameObject.SetActive(false);			
		}
		
		
		// Light 3 tracks whether levelnum equals nowlevel, the condition that makes hint 3 cost 3.
		if(DataMgr.Instance.LevelMem.levelnum == DataMgr.Instance.LevelMem.nowlevel){
			light3.gameObject.SetActive(true);			
		}
		
		if(DataMgr.Instance.LevelMem.levelnum != DataMgr.Instance.LevelMem.nowlevel){
			light3.gameObject.SetActive(false);			
		}
		
		
	}
	
	/// <summary>
	/// Shared by the three buttons; the branch is chosen by click.name, and other names fall
	/// through.
	/// </summary>
	public void Event1(GameObject click){
		
		//tip1
		if (click.name.Equals("tip1")) {
			if(DataMgr.Instance.TipMem.game23tip1 == 0){
				// Hint 1 costs 1: tipnum 0 sends ShopIn and returns, and tipnum 1 becomes 0.
				if(DataMgr.Instance.TipMem.tipnum < 1){
					EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn, null, null);
					return;
				}
				AudioMgr.Instance.PlayClip("button_tipbuy");
				DataMgr.Instance.TipMem.game23tip1 = 1;
				DataMgr.Instance.TipMem.tipnum = DataMgr.Instance.TipMem.tipnum - 1;
				DataMgr.Instance.SaveData();
				
				tip1.SetActive(true);
				tip2.SetActive(false);
			}
			//tip1
			else if(DataMgr.Instance.TipMem.game23tip1 == 1){
				tip1.SetActive(true);
				tip2.SetActive(false);
			}
			
		}
		//tip2
		if (click.name.Equals("tip2")) 
		{
			if(DataMgr.Instance.TipMem.game23tip2 == 0){
				// Hint 2 costs 2: tipnum 1 opens the shop, and tipnum 7 becomes 5. Then tip2 text
				// replaces tip1 text.
				if(DataMgr.Instance.TipMem.tipnum < 2){
					EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn, null, null);
					return;}
				
				AudioMgr.Instance.PlayClip("button_tipbuy");
				DataMgr.Instance.TipMem.game23tip2 = 1;
				DataMgr.Instance.TipMem.tipnum = DataMgr.Instance.TipMem.tipnum - 2;
				DataMgr.Instance.SaveData();
				
				tip1.SetActive(false);
				tip2.SetActive(true);
			}
			//tip2
			else if(DataMgr.Instance.TipMem.game23tip2 == 1){
				tip1.SetActive(false);
				tip2.SetActive(true);
			}
			
		}
		//tip3
		if (click.name.Equals("tip3")){
			
			
			if(DataMgr.Instance.LevelMem.levelnum == DataMgr.Instance.LevelMem.nowlevel)
			{
				// Hint 3 costs 3 and sets no flag, so it is charged on every use; tipnum 6 becomes
				// 3.
				if(DataMgr.Instance.TipMem.tipnum < 3){
					EventManager._instance.SendEvent(EventDef.ButtonEvent.ShopIn, null, null);
					return;}

				AudioMgr.Instance.PlayClip("button_tipbuy");
				DataMgr.Instance.TipMem.tipnum = DataMgr.Instance.TipMem.tipnum - 3;
				DataMgr.Instance.SaveData();
				
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish, null, null);
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null, null);
				
			}
			
			// When the level counters differ, hint 3 sends the same two events without a charge or
			// a save.
			if(DataMgr.Instance.LevelMem.levelnum != DataMgr.Instance.LevelMem.nowlevel){
				AudioMgr.Instance.PlayClip("button_tipbuy");
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameTipOutFinish, null, null);
				EventManager._instance.SendEvent(EventDef.ButtonEvent.GameWinIn, null, null);
			}
		}
		
		
	}
}
