/*
 * Sets up a game scene for the current level. Start finds the replay, next-level and three tip
 * buttons by path and reads the reached and current level numbers from DataMgr. SetBtn then
 * attaches the level-specific components to those buttons, and Start also adds Beta2Setting and
 * GameFont to this object.
 */
using UnityEngine;


public class LevelSetting : MonoBehaviour {
	
	public GameObject Regame;
	public GameObject Nextgame;
	/// <summary>
	/// The three tip buttons receive the same component type in every case, so they behave alike
	/// for a given level.
	/// </summary>
	public GameObject btn1;
	public GameObject btn2;
	public GameObject btn3;

	/// <summary>
	/// levelnum is the highest level reached and level the one being played, both copied from
	/// DataMgr.LevelMem in Start. When GameWin later raises the stored levelnum, this copy does not
	/// change.
	/// </summary>
	public int levelnum;
	public int level;
	public GameObject temp;

	// Use this for initialization
	void Start () {
		// Every path must exist in the UI hierarchy. A failed Find leaves a field null, and SetBtn
		// then throws when adding a component to it.
		Nextgame = GameObject.Find("UI Root/UIParent/GameScene/Win/bg/go");
		Regame = GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/regame");
		btn1 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1");
		btn2 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2");
		btn3 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip3");
		// levelnum is only read here; SetBtn is driven by nowlevel alone.
		levelnum =  DataMgr.Instance.LevelMem.levelnum;
		level = DataMgr.Instance.LevelMem.nowlevel;
		// SetBtn runs from Start, so the buttons get their components when this object starts.
		SetBtn(level);
		this.gameObject.AddComponent<Beta2Setting>();
		// Beta2Setting and GameFont are added to this object at run time rather than placed in the
		// scene.
		this.gameObject.AddComponent<GameFont>();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Maps a level number i from 1 to 25 to components. The replay button gets the component named
	/// after level i, the next button the one for i + 1, and all three tip buttons share the
	/// Tip1btn component for i. For example, i = 7 adds level7 to Regame, level8 to Nextgame and
	/// Tip1btn7 to btn1, btn2 and btn3. Any i outside 1 to 25 matches no case, and nothing is
	/// attached.
	/// </summary>
	public void SetBtn(int i)
	{
		switch(i)
		{
			case 1:
				Regame.AddComponent<level1>();
				Nextgame.AddComponent<level2>();
				btn1.AddComponent<Tip1btn1>();
				btn2.AddComponent<Tip1btn1>();
				btn3.AddComponent<Tip1btn1>();
				break;
			case 2:
				Regame.AddComponent<level2>();
				Nextgame.AddComponent<level3>();
				btn1.AddComponent<Tip1btn2>();
				btn2.AddComponent<Tip1btn2>();
				btn3.AddComponent<Tip1btn2>();
				break;
			case 3:
				Regame.AddComponent<level3>();
				Nextgame.AddComponent<level4>();
				btn1.AddComponent<Tip1btn3>();
				btn2.AddComponent<Tip1btn3>();
				btn3.AddComponent<Tip1btn3>();
				break;
			case 4:
				Regame.AddComponent<level4>();
				Nextgame.AddComponent<level5>();
				btn1.AddComponent<Tip1btn4>();
				btn2.AddComponent<Tip1btn4>();
				btn3.AddComponent<Tip1btn4>();
				break;
			case 5:
				Regame.AddComponent<level5>();
				Nextgame.AddComponent<level6>();
				btn1.AddComponent<Tip1btn5>();
				btn2.AddComponent<Tip1btn5>();
				btn3.AddComponent<Tip1btn5>();
				break;
			case 6:
				Regame.AddComponent<level6>();
				Nextgame.AddComponent<level7>();
				btn1.AddComponent<Tip1btn6>();
				btn2.AddComponent<Tip1btn6>();
				btn3.AddComponent<Tip1btn6>();
				break;
			case 7:
				Regame.AddComponent<level7>();
				Nextgame.AddComponent<level8>();
				btn1.AddComponent<Tip1btn7>();
				btn2.AddComponent<Tip1btn7>();
				btn3.AddComponent<Tip1btn7>();
				break;
			case 8:
				Regame.AddComponent<level8>();
				Nextgame.AddComponent<level9>();
				btn1.AddComponent<Tip1btn8>();
				btn2.AddComponent<Tip1btn8>();
				btn3.AddComponent<Tip1btn8>();
				break;
			case 9:
				Regame.AddComponent<level9>();
				Nextgame.AddComponent<level10>();
				btn1.AddComponent<Tip1btn9>();
				btn2.AddComponent<Tip1btn9>();
				btn3.AddComponent<Tip1btn9>();
				break;
			case 10:
				Regame.AddComponent<level10>();
				Nextgame.AddComponent<level11>();
				btn1.AddComponent<Tip1btn10>();
				btn2.AddComponent<Tip1btn10>();
				btn3.AddComponent<Tip1btn10>();
				break;
			case 11:
				Regame.AddComponent<level11>();
				Nextgame.AddComponent<level12>();
				btn1.AddComponent<Tip1btn11>();
				btn2.AddComponent<Tip1btn11>();
				btn3.AddComponent<Tip1btn11>();
				break;
			case 12:
				Regame.AddComponent<level12>();
				Nextgame.AddComponent<level13>();
				btn1.AddComponent<Tip1btn12>();
				btn2.AddComponent<Tip1btn12>();
				btn3.AddComponent<Tip1btn12>();
				break;
			case 13:
				Regame.AddComponent<level13>();
				Nextgame.AddComponent<level14>();
				btn1.AddComponent<Tip1btn13>();
				btn2.AddComponent<Tip1btn13>();
				btn3.AddComponent<Tip1btn13>();
				break;
			case 14:
				Regame.AddComponent<level14>();
				Nextgame.AddComponent<level15>();
				btn1.AddComponent<Tip1btn14>();
				btn2.AddComponent<Tip1btn14>();
				btn3.AddComponent<Tip1btn14>();
				break;
			case 15:
				Regame.AddComponent<level15>();
				Nextgame.AddComponent<level16>();
				btn1.AddComponent<Tip1btn15>();
				btn2.AddComponent<Tip1btn15>();
				btn3.AddComponent<Tip1btn15>();
				break;
			case 16:
				Regame.AddComponent<level16>();
				Nextgame.AddComponent<level17>();
				btn1.AddComponent<Tip1btn16>();
				btn2.AddComponent<Tip1btn16>();
				btn3.AddComponent<Tip1btn16>();
				break;
			case 17:
				Regame.AddComponent<level17>();
				Nextgame.AddComponent<level18>();
				btn1.AddComponent<Tip1btn17>();
				btn2.AddComponent<Tip1btn17>();
				btn3.AddComponent<Tip1btn17>();
				break;
			case 18:
				Regame.AddComponent<level18>();
				Nextgame.AddComponent<level19>();
				btn1.AddComponent<Tip1btn18>();
				btn2.AddComponent<Tip1btn18>();
				btn3.AddComponent<Tip1btn18>();
				break;
			case 19:
				Regame.AddComponent<level19>();
				Nextgame.AddComponent<level20>();
				btn1.AddComponent<Tip1btn19>();
				btn2.AddComponent<Tip1btn19>();
				btn3.AddComponent<Tip1btn19>();
				break;
			case 20:
				Regame.AddComponent<level20>();
				Nextgame.AddComponent<level21>();
				btn1.AddComponent<Tip1btn20>();
				btn2.AddComponent<Tip1btn20>();
				btn3.AddComponent<Tip1btn20>();
				break;
			case 21:
				Regame.AddComponent<level21>();
				Nextgame.AddComponent<level22>();
				btn1.AddComponent<Tip1btn21>();
				btn2.AddComponent<Tip1btn21>();
				btn3.AddComponent<Tip1btn21>();
				break;
			case 22:
				Regame.AddComponent<level22>();
				Nextgame.AddComponent<level23>();
				btn1.AddComponent<Tip1btn22>();
				btn2.AddComponent<Tip1btn22>();
				btn3.AddComponent<Tip1btn22>();
				break;
			case 23:
				Regame.AddComponent<level23>();
				Nextgame.AddComponent<level24>();
				btn1.AddComponent<Tip1btn23>();
				btn2.AddComponent<Tip1btn23>();
				btn3.AddComponent<Tip1btn23>();
				break;
			case 24:
				Regame.AddComponent<level24>();
				Nextgame.AddComponent<level25>();
				btn1.AddComponent<Tip1btn24>();
				btn2.AddComponent<Tip1btn24>();
				btn3.AddComponent<Tip1btn24>();
				break;
			// Level 25 adds no component to Nextgame; only the replay and tip buttons are set.
			case 25:
				Regame.AddComponent<level25>();
				btn1.AddComponent<Tip1btn25>();
				btn2.AddComponent<Tip1btn25>();
				btn3.AddComponent<Tip1btn25>();
				break;
		}
	}
}
