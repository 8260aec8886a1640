/*
 * Sets up this object's UI language when the scene starts: it reads the saved language id from
 * DataMgr, picks the matching atlas, stores the name of the object tagged "LevelId", then calls
 * SetLanguage. The three static tables map the same Chinese phrases to indexes 0 to 16.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class LocalizationSetting : MonoBehaviour {
	/// <summary>
	/// Only ids 0 to 2 have a case in chooseLan, so ids 3 and 4 leave LanAtlas unchanged.
	/// </summary>
	public int LocalizationId;			//0: 繁體 1: 簡體 2: 英文 3: 韓國 4: 日本
	public UIAtlas LanAtlas;
	public GameObject go;
	public string levelid;
	//繁體字典，文字對索引
	static Dictionary<string, int> LocalizationDictionaryFT = new Dictionary<string, int>(){
		{"关卡选择", 0},
		{"金币:", 1},
		{"排行榜", 2},
		{"剩余能量", 3},
		{"下一关", 4},
		{"升级", 5},
		{"通关", 6},
		{"金币不足", 7},
		{"能量不足", 8},
		{"解锁条件不足", 9},
		{"奖励+", 10},
		{"确认消耗能量", 11},
		{"敬请期待", 12},
		{"每周一第20关,Boss关卡,力量翻倍", 13},
		{"击败Boss", 14},
		{"第20关", 15},
		{"解锁", 16},
	};
    //简体字典，文字对索引
	static Dictionary<string, int> LocalizationDictionaryJT = new Dictionary<string, int>(){
		{"关卡选择", 0},
		{"金币:", 1},
		{"排行榜", 2},
		{"剩余能量", 3},
		{"下一关", 4},
		{"升级", 5},
		{"通关", 6},
		{"金币不足", 7},
		{"能量不足", 8},
		{"解锁条件不足", 9},
		{"奖励+", 10},
		{"确认消耗能量", 11},
		{"敬请期待", 12},
		{"每周一第20关,Boss关卡,力量翻倍", 13},
		{"击败Boss", 14},
		{"第20关", 15},
		{"解锁", 16},
	};
	//英文字典，文字对索引
	static Dictionary<string, int> LocalizationDictionaryEN = new Dictionary<string, int>(){
		{"关卡选择", 0},
		{"金币:", 1},
		{"排行榜", 2},
		{"剩余能量", 3},
		{"下一关", 4},
		{"升级", 5},
		{"通关", 6},
		{"金币不足", 7},
		{"能量不足", 8},
		{"解锁条件不足", 9},
		{"奖励+", 10},
		{"确认消耗能量", 11},
		{"敬请期待", 12},
		{"每周一第20关,Boss关卡,力量翻倍", 13},
		{"击败Boss", 14},
		{"第20关", 15},
		{"解锁", 16},
	};

	void Start () {
		LocalizationId = DataMgr.Instance.SoundMem.LocalizationId;			//玩家选择的语言
		chooseLan (LocalizationId); //选择正确的语言Atlas
		GameObject levelIdObject = GameObject.FindGameObjectWithTag ("LevelId");
		// Start throws NullReferenceException if no object tagged "LevelId" exists, because
		// levelIdObject is used without a check.
		levelid = levelIdObject.name;
		// Runs last, after both LanAtlas and levelid are set.
		SetLanguage ();
	}

	void Update(){
	}

	/// <summary>
	/// Finds the atlas by hierarchy path, for example id 1 gives "Atlas/LanguageJT". If that object
	/// is absent, Find returns null and GetComponent throws.
	/// </summary>
	public void chooseLan(int i){		//选择语言
		switch (i) {
		case 0:
			LanAtlas = GameObject.Find ("Atlas/LanguageFT").GetComponent<UIAtlas> ();//繁体
			break;
		case 1:
			LanAtlas = GameObject.Find ("Atlas/LanguageJT").GetComponent<UIAtlas> ();//简体
			break;
		case 2:
			LanAtlas = GameObject.Find ("Atlas/LanguageEN").GetComponent<UIAtlas> ();//英文
			break;
		}
	}
}
