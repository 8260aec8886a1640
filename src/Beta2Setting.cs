/*
 * Restyles the game scene's NGUI widgets once, in Start, after instantiating the Atlas, listener
 * and VideoScene prefabs from Resources. Each widget is reached by its full scene path and given a
 * new atlas and sprite name. Every atlas is looked up under the instantiated Atlas object, so that
 * prefab must be created and renamed before anything else. Buttons get their UIButton normal
 * sprite copied from the sprite just set. Some sprites are resized to native size and then scaled.
 * Start ends by adding a text label to the tip shop and moving the pause background's collider.
 */
using UnityEngine;

public class Beta2Setting : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
		//加载图集
		GameObject g = Instantiate(Resources.Load("Atlas")) as GameObject;
		// Instantiate names the copy with a (Clone) suffix, and renaming it to Atlas lets every
		// Find("Atlas/...") path below resolve. Resources.Load returns null for a missing prefab,
		// and a missing Atlas child makes the later lookups throw, which ends Start at that point.
		g.name = "Atlas";
		//加载inmobi
		g = Instantiate(Resources.Load("InMobiEventListener")) as GameObject;
		// Renamed the same way, so the object carries its prefab's name without the (Clone)
		// suffix.
		g.name = "InMobiEventListener";
		g = Instantiate(Resources.Load("VideoScene")) as GameObject;
		g.name = "VideoScene";
		// Setting transform.parent keeps the world position and scale, so the local scale and
		// position are reset next to put VideoScene at UIParent's origin at unit scale.
		g.transform.parent = GameObject.Find("UI Root/UIParent").gameObject.transform;
		g.transform.localScale = new Vector3(1,1,1);
		g.transform.localPosition = new Vector3(0,0,0);
		//声音按钮
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/GameObject/SoundOpen").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		// The sprite name is looked up in the atlas assigned on the line above, so the atlas has
		// to be set first.
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/GameObject/SoundOpen").gameObject.GetComponent<UISprite>().spriteName = "SoundClose";
		// UIButton switches back to normalSprite when it returns to its normal state. Copying the
		// new name here keeps a hover or press from restoring the old sprite.
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/GameObject/SoundOpen").gameObject.GetComponent<UIButton>().normalSprite = GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/GameObject/SoundOpen").gameObject.GetComponent<UISprite>().spriteName;
		
		// Each statement finds its object again by full path. GameObject.Find only returns active
		// objects, so every path here must exist and be active when Start runs.
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/GameObject/SoundClose").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/GameObject/SoundClose").gameObject.GetComponent<UISprite>().spriteName = "SoundOpen";
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/GameObject/SoundClose").gameObject.GetComponent<UIButton>().normalSprite = GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/GameObject/SoundClose").gameObject.GetComponent<UISprite>().spriteName;
		
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/home").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/home").gameObject.GetComponent<UISprite>().spriteName = "home";
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/home").gameObject.GetComponent<UIButton>().normalSprite = GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/home").gameObject.GetComponent<UISprite>().spriteName;

		//提示按钮
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1/tipnum (3)").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1/tipnum (3)").gameObject.GetComponent<UISprite>().spriteName = "tip";
		// MakePixelPerfect resizes the widget to the native size of the sprite just named, so it
		// must come after the sprite name is set.
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1/tipnum (3)").gameObject.GetComponent<UISprite>().MakePixelPerfect();

		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2/tipnum (3)").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2/tipnum (3)").gameObject.GetComponent<UISprite>().spriteName = "tip1";
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2/tipnum (3)").gameObject.GetComponent<UISprite>().MakePixelPerfect();
		
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip3/tipnum (3)").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip3/tipnum (3)").gameObject.GetComponent<UISprite>().spriteName = "tip2";
		// Here only the width is set, to 90, instead of taking the native size; the height keeps
		// whatever the widget already had.
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip3/tipnum (3)").gameObject.GetComponent<UISprite>().width = 90;
		
		GameObject.Find("UI Root/UIParent/GameScene/pause").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/pause").gameObject.GetComponent<UISprite>().spriteName = "pause";
		GameObject.Find("UI Root/UIParent/GameScene/pause").gameObject.GetComponent<UIButton>().normalSprite = GameObject.Find("UI Root/UIParent/GameScene/pause").gameObject.GetComponent<UISprite>().spriteName;
	
		GameObject.Find("UI Root/UIParent/GameScene/tip").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/tip").gameObject.GetComponent<UISprite>().spriteName = "button";
		GameObject.Find("UI Root/UIParent/GameScene/tip").gameObject.GetComponent<UIButton>().normalSprite = GameObject.Find("UI Root/UIParent/GameScene/tip").gameObject.GetComponent<UISprite>().spriteName;
		// tiplight is made inactive after its parent is restyled. Once inactive, GameObject.Find
		// can no longer reach it by this path.
		GameObject.Find("UI Root/UIParent/GameScene/tip/tiplight").gameObject.SetActive(false);
		//失败界面
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/back").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/back").gameObject.GetComponent<UISprite>().spriteName = "home";
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/back").gameObject.GetComponent<UIButton>().normalSprite = GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/back").gameObject.GetComponent<UISprite>().spriteName;
		// The defeat panel's home button is enlarged to 1.05 on x and y.
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/back").gameObject.transform.localScale = new Vector3(1.05f,1.05f,0);
		
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/regame").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/regame").gameObject.GetComponent<UISprite>().spriteName = "regame";
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/regame").gameObject.GetComponent<UIButton>().normalSprite = GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/regame").gameObject.GetComponent<UISprite>().spriteName;
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/regame").gameObject.transform.localScale = new Vector3(1,1,0);
		// The regame button's child back (2) is hidden.
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/regame/back (2)").gameObject.SetActive(false);
		//胜利界面
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/back").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/back").gameObject.GetComponent<UISprite>().spriteName = "home";
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/back").gameObject.GetComponent<UIButton>().normalSprite = GameObject.Find("UI Root/UIParent/GameScene/Win/bg/back").gameObject.GetComponent<UISprite>().spriteName;
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/back").gameObject.transform.localScale = new Vector3(1.05f,1.05f,0);
		
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/go").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/go").gameObject.GetComponent<UISprite>().spriteName = "go";
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/go").gameObject.GetComponent<UIButton>().normalSprite = GameObject.Find("UI Root/UIParent/GameScene/Win/bg/go").gameObject.GetComponent<UISprite>().spriteName;
		// The win panel's go button is shown at 1.2 times its size on x and y.
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/go").gameObject.transform.localScale = new Vector3(1.2f,1.2f,0);
		
		//失败
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/defeat").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/defeat").gameObject.GetComponent<UISprite>().spriteName = "defeat";
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/defeat").gameObject.GetComponent<UISprite>().MakePixelPerfect();
		// MakePixelPerfect sets the native size and this scale multiplies it, so, for example, a
		// 200 by 100 sprite ends up covering 300 by 150 units.
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg/defeat").gameObject.transform.localScale = new Vector3(1.5f,1.5f,1);
		//胜利
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/win").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/win").gameObject.GetComponent<UISprite>().spriteName = "win";
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/win").gameObject.GetComponent<UISprite>().MakePixelPerfect();
		// Same native-size-then-1.5-scale step as the defeat picture.
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg/win").gameObject.transform.localScale = new Vector3(1.5f,1.5f,1);
		//清除Sprite
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		// The win and defeat backgrounds keep the button atlas but are given a null sprite name,
		// so no sprite from that atlas is selected for them.
		GameObject.Find("UI Root/UIParent/GameScene/Win/bg").gameObject.GetComponent<UISprite>().spriteName = null;
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/Defeat/bg").gameObject.GetComponent<UISprite>().spriteName = null;
		//商店
		GameObject.Find("UI Root/UIParent/GameScene/tipshop/Sprite (1)/Sprite (2)").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/button").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/tipshop/Sprite (1)/Sprite (2)").gameObject.GetComponent<UISprite>().spriteName = "yes";
		
		// The tip shop frame and the tip menu frame below both use sprite 9 from the stauts atlas,
		// another child of the Atlas object.
		GameObject.Find("UI Root/UIParent/GameScene/tipshop").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/stauts").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/tipshop").gameObject.GetComponent<UISprite>().spriteName = "9";
		
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/stauts").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu").gameObject.GetComponent<UISprite>().spriteName = "9";

		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/Sprite (2)").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/stauts").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/Sprite (2)").gameObject.GetComponent<UISprite>().spriteName = "ex1";

		//Win
		GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/stauts").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().spriteName = "renwubeijing1";
		GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.GetComponent<UISprite>().MakePixelPerfect();
		// The text background first takes its native size, then is stretched 2.2 times on x while
		// y stays at 1.0.
		GameObject.Find("UI Root/UIParent/GameScene/Win/game1vic/text").gameObject.transform.localScale = new Vector3(2.2f,1.0f,0);
		//pause
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/bg").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/atlas6").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/bg").gameObject.GetComponent<UISprite>().spriteName = "hui1";
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/bg").gameObject.GetComponent<UISprite>().MakePixelPerfect();
		// MakePixelPerfect runs first, so the 625 by 300 set here replaces the native size it
		// chose. In the other order the sprite would keep its own size.
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/bg").gameObject.GetComponent<UISprite>().width = 625;
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/bg").gameObject.GetComponent<UISprite>().height = 300;

		// The pause menu frame uses atlas3, while its background above uses atlas6; both are found
		// under the Atlas object.
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu").gameObject.GetComponent<UISprite>().atlas = GameObject.Find("Atlas/atlas3").GetComponent<UIAtlas>();
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu").gameObject.GetComponent<UISprite>().spriteName = "chuangkou";
		
		//文本
		g = Instantiate(Resources.Load("Label")) as GameObject;
		// The label is renamed FTg23_1 and parented under the tip shop's Sprite. Parenting keeps
		// world values, so local position and scale are reset to the parent's origin and unit
		// scale.
		g.name = "FTg23_1";
		g.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tipshop/Sprite").transform;
		// The two-argument Vector3 constructor sets z to 0 as well.
		g.transform.localPosition = new Vector3(0,0);
		g.transform.localScale = Vector3.one;
		// The text is set in code and replaces whatever text the label prefab carried.
		g.GetComponent<UILabel>().text = "观看视频获得提示!";
		// Moves the pause background collider's center one unit along local -z without changing
		// its size, which changes which overlapping collider a ray reaches first.
		GameObject.Find("UI Root/UIParent/GameScene/pausePanel/pausemenu/bg").gameObject.GetComponent<BoxCollider>().center = new Vector3(0,0,-1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
