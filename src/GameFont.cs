/*
 * Builds the text labels for one level of the game's UI when the scene starts. Start reads a level
 * key from the name of the object tagged LevelId and passes it to SetLevel, whose switch calls the
 * matching GameN_Font method. Each of those methods creates label prefabs from Resources, attaches
 * them under fixed NGUI paths (the Mission1 panel, the two tip text slots and the Win panel) and
 * sets their UILabel text. The public field go is scratch state that every label creation reuses.
 * Nothing is built until Start runs, and every object named in those paths must exist and be
 * active by then.
 */
using UnityEngine;
using DG.Tweening;
/// <summary>
/// A MonoBehaviour whose work all happens in Start. Update is empty, and labels are only built
/// again if outside code calls SetLevel.
/// </summary>
public class GameFont : MonoBehaviour {
    /// <summary>
    /// Level key such as "g1". Start overwrites it with the tagged object's name before it is used,
    /// so any value set in the Inspector has no effect on which labels are built.
    /// </summary>
    public string levelid;
    /// <summary>
    /// Scratch reference reassigned by every label creation. When a GameN_Font method returns, it
    /// points at the last label that method made. In every method here that is the Win label under
    /// GameScene/Win.
    /// </summary>
    public GameObject go;
	/// <summary>
	/// Runs once, before the first frame. It reads the level key and builds the labels for that
	/// key, so the tagged object and every panel path used below must already be in the loaded
	/// scene.
	/// </summary>
	void Start () {

        // Unity returns null when no active object carries this tag, and then the next line throws
        // before any label is built. If the tag is not defined in the project, this call throws
        // instead.
        GameObject levelIdObject = GameObject.FindGameObjectWithTag("LevelId");
        // The level is identified only by this GameObject's name, so renaming the object changes
        // which branch SetLevel takes. For example, a name of "g5" leads to Game5_Font.
        levelid = levelIdObject.name;
        // The key is passed through unchanged. A name that matches no case in SetLevel leaves the
        // UI without any of these labels and raises no error.
        SetLevel(levelid);
	}
	// Update is called once per frame
	void Update () {
        
	}
    /// <summary>
    /// Builds the four labels for level g1, and sets the template every GameN_Font method follows.
    /// A Label2 prefab holds the mission statement under Mission1. Two Label prefabs hold the first
    /// and second hints under tip1text and tip2text. A Label1 prefab holds the message under the
    /// Win panel. Unless a method's comment says otherwise, only the strings differ between levels.
    /// </summary>
    void Game1_Font() 
    {
        // Resources.Load finds the prefab by path under a Resources folder and returns null if it
        // is absent, which makes Instantiate throw. The "as" cast also gives null if the asset is
        // not a GameObject, and then the next line fails.
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        // Every label in this class gets this same name except one in Game13_Font. The name
        // therefore does not tell the mission label apart from the hint or win labels.
        go.name = "FTg23_1";
        // GameObject.Find with a full path only finds active objects. If Mission1 or any of its
        // ancestors is inactive when Start runs, Find returns null and reading .transform throws.
        // Assigning transform.parent keeps the label's world position and scale, which is why the
        // two local resets come after it.
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        // Set after reparenting so the value is relative to Mission1; if it were set first, the
        // parent assignment would change it to keep the old world position. new Vector3(0, 0)
        // leaves z at 0, so it equals the Vector3.zero the hint slots use.
        go.transform.localPosition = new Vector3(0, 0);
        // Undoes the scale compensation Unity applies when reparenting, so the label keeps the
        // prefab's own size inside the UI hierarchy.
        go.transform.localScale = Vector3.one;
        // The Label2 prefab must carry an NGUI UILabel. Otherwise GetComponent returns null and
        // this assignment throws.
        go.GetComponent<UILabel>().text ="根据房间内的提示打开保险箱。";

        // First hint. The plain Label prefab is used for both hint slots.
        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        // tip1text sits under tippanel/tipmenu, so that whole chain must be active at Start for
        // Find to reach it.
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        // The label is centred on its slot object, so the slot's own position in the scene decides
        // where the hint appears.
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "镜子里的世界和现实是相反的。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        // The second hint goes into the sibling slot tip2text and is built the same way as the
        // first.
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "仔细看镜子下面的倒影。";

        // The win message uses a third prefab, Label1, parented under the Win panel.
        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        // Unlike the other three labels, this one is offset 10 units left and 630 units down from
        // the Win panel's origin, in the parent's local units.
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        // This is the last creation in the method, so go is left pointing at this Win label.
        go.GetComponent<UILabel>().text = "你有做侦探的潜力！";
    }
    /// <summary>
    /// Level g2 uses the same four-slot layout as Game1_Font with its own mission, hint and win
    /// strings.
    /// </summary>
    void Game2_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "数数一共有多少个四边形图？";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        // The path strings are written out in full in every method, so renaming tippanel, tipmenu
        // or a slot in the scene means editing each GameN_Font.
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "拖动一下看看有没有挡着的。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "仔细看看输入框的形状。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        // The same (-10, -630) offset is repeated in every level, so moving the win message means
        // changing it in each method.
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "题目是很重要的！~~";
    }
    /// <summary>
    /// Level g3 follows the template again; only the four strings change.
    /// </summary>
    void Game3_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        // The mission text is set only once, at creation. Nothing in this class updates it later.
        go.GetComponent<UILabel>().text = "小编自知坑人不浅，让你打100下出出气吧。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "显示的数字不一定准确。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "打多或者打少是过不了关的。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "小编的屁股好痛啊。";
    }
    /// <summary>
    /// Level g4 is built exactly like the levels before it.
    /// </summary>
    void Game4_Font()
    {
        // Besides parent and position, the prefab name is the only thing that differs between
        // slots. Swapping Label2 and Label here would give the mission slot the hint prefab.
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "来道小学数学题开心一下。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "仔细的看看每个水果。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "并不是每份香蕉都是一样的。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "这是小学数学么！！！！";
    }
    /// <summary>
    /// Level g5 uses the template layout with its own texts.
    /// </summary>
    void Game5_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "淘淘家住在多少号？";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "秘密在数字上。.";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "数字倒过来看。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "是不是太简单了？";
    }
    /// <summary>
    /// Level g6 uses the same four labels in the same slots.
    /// </summary>
    void Game6_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        // If Mission1 also carries a UISprite, it keeps its sprite for this level. Only g13, g21
        // and g22 clear it.
        go.GetComponent<UILabel>().text = "想办法赢得比赛！";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "体力值可以恢复！";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "拖动体力值条试试。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "比赛体力是很重要的。";
    }
    /// <summary>
    /// Level g7 follows the template unchanged.
    /// </summary>
    void Game7_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "最先到终点线算赢。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "钉子不只有一个一个拿开这一种办法。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "跑道也是可以移动的。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "这是龟兔在赛跑，所以什么都有可能。";
    }
    /// <summary>
    /// Level g8 follows the template unchanged.
    /// </summary>
    void Game8_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "来做次数学考试吧！";

        // Each hint is a separate instance. Changing this text does not affect the first-hint
        // label of any other level, because only one level's method runs per call.
        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "交白卷是没有用的。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "答案是要填写在试卷上的。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "热身结束，你做好准备了么？";
    }
    /// <summary>
    /// Level g9 follows the template unchanged.
    /// </summary>
    void Game9_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "想办法把宝箱打开。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "仔细观察箱子。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "滑动箱子看一下。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "对这宝箱无语了！";
    }
    /// <summary>
    /// Level g10 departs from the template. It creates two mission labels under Mission1, each with
    /// an extra component attached, and then the usual two hints and win message.
    /// </summary>
    void Game10_Font()
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "仔细看！";
        // Adds game10_locFont to the first mission label. AddComponent on an active object runs
        // the component's Awake at once, while its Start runs later, after this Start has
        // returned.
        go.AddComponent<game10_locFont>();

        // The second mission label is also under Mission1, so Mission1 ends up with two label
        // children for this level.
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        // The second mission label starts at (2000, 2000) in Mission1's space instead of at the
        // origin the first one uses, so when created it does not sit on top of the first.
        go.transform.localPosition = new Vector3(2000, 2000);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "有多少只   ";
        // game10_locFont1 goes on the second label. Because go is reassigned right after, these
        // components are the only references left on the two mission labels once this method
        // returns.
        go.AddComponent<game10_locFont1>();


        // The hints and win label go back to the standard template.
        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "一遍记不住就多看几遍吧。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "脑子不够用可以用笔记啊！";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "脑子爆炸了吧！";
    }
    /// <summary>
    /// Level g11 follows the template unchanged.
    /// </summary>
    void Game11_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "炸弹的密码是684532，想办法把炸弹安全的拆除。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        // As in the other levels, hint text is set at creation and is not refreshed by this class
        // afterwards.
        go.GetComponent<UILabel>().text = "红线和蓝线不能断。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "键盘的数字每次输入完都会变化，看你眼力和手速的时候到了。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "有的时候眼力和手速是很重要的。";
    }
    /// <summary>
    /// Level g12 follows the template unchanged.
    /// </summary>
    void Game12_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "想办法安全离开。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "拿了钱以后会被警察抓到。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "警察位置的路可以离开。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "偷是犯法的。";
    }
    /// <summary>
    /// Level g13 also builds two mission labels, each with its own component, and additionally
    /// clears the Mission1 sprite.
    /// </summary>
    void Game13_Font()
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "大壮睡觉了！";
        // Game13_font goes on the first mission label, which sits at the origin.
        go.AddComponent<Game13_font>();

        go = Instantiate(Resources.Load("Label2")) as GameObject;
        // This is the only label in the class not named FTg23_1, so a lookup by name can tell it
        // apart from the first mission label.
        go.name = "FTg23_2";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        // Placed at (2000, 2000), like the second mission label in Game10_Font, away from the
        // first one.
        go.transform.localPosition = new Vector3(2000, 2000);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "大壮睡了多久？";
        // Game13_font1 goes on this second label.
        go.AddComponent<Game13_font1>();
        // Sets the Mission1 UISprite's spriteName to null, leaving it with no sprite name to draw.
        // Mission1 must carry a UISprite, or GetComponent returns null and this line throws.
        // Game21_Font and Game22_Font repeat this step.
        GameObject.Find("UI Root/UIParent/Mission1").gameObject.GetComponent<UISprite>().spriteName = null;

        // After the two mission labels, the hints and win label follow the template.
        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "打扰别人休息是很不礼貌的。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "关灯后，等朋友自己醒。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "你的内心开始沸腾了吧！";
    }
/// <summary>
/// Level g14 follows the template unchanged.
/// </summary>
void Game14_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "屏幕中有多少腿？";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "鸡和兔子可以移动。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "题目和笼子的腿也算。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "是不是想拿小编的腿出气？";
    }
    /// <summary>
    /// Level g15 follows the template unchanged.
    /// </summary>
    void Game15_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "保护自己不要被害。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "僵尸也是人。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "狂点他直到把他打跑。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "哼！世界上哪来的僵尸，肯定是人化妆的。";
    }
    /// <summary>
    /// Level g16 follows the template unchanged.
    /// </summary>
    void Game16_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "想办法赢。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "十赌九诈。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "打开门并从哪里离开。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "远离赌博，做人生赢家。";
    }
    /// <summary>
    /// Level g17 follows the template unchanged.
    /// </summary>
    void Game17_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "帮汽车排除危险。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "交通标示是很重要的。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "这么黑的夜晚开车怎么可以不开灯？";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "交通安全各个方面都不能忽视。";
    }
    /// <summary>
    /// Level g18 follows the template unchanged.
    /// </summary>
    void Game18_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "偷车贼横行，想办法抓住他。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "摄像头面向自行车警报才起作用。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "车锁可以有效拖延时间。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "正确的方法才能有效的看管好自己的财务。--小编的经验之谈。";
    }
    /// <summary>
    /// Level g20. The switch has no g19 case and there is no Game19_Font, so a key of "g19" builds
    /// nothing.
    /// </summary>
    void Game20_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "那个水果最聪明。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "水果间怎么会有聪明的比较。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "看看旁边的下一关键！";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "太无理的事情可以不用管。";
    }
    /// <summary>
    /// Level g22 uses the template layout and also clears the Mission1 sprite. It appears above
    /// Game21_Font in the class, which has no effect, because SetLevel chooses methods by key.
    /// </summary>
    void Game22_Font()
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "击中所有的           ";
        // The same sprite clear as in Game13_Font, done after the mission label has been parented
        // under Mission1.
        GameObject.Find("UI Root/UIParent/Mission1").gameObject.GetComponent<UISprite>().spriteName = null;

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "真的击中所有的了么？";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "题目里面还有一只。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "都说了是所有的！~";
    }
    /// <summary>
    /// Level g21 uses the template layout plus the Mission1 sprite clear.
    /// </summary>
    void Game21_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "坐电梯去    楼";
        // Needs the same UISprite on Mission1 as the g13 and g22 clears. Without it, this throws
        // after the mission label exists but before the hint labels are created.
        GameObject.Find("UI Root/UIParent/Mission1").gameObject.GetComponent<UISprite>().spriteName = null;

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "找找8楼的按键。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "任务中的8可以拖动。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "动手能力很重要。";
    }
    /// <summary>
    /// Level g23 follows the template unchanged.
    /// </summary>
    void Game23_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "想办法进入院内。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "违法的事情不能做。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "敲3下门等主人开门。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "翻墙被抓什么感觉？";
    }
    /// <summary>
    /// Level g25. As with g19, there is no g24 case or method.
    /// </summary>
    void Game25_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "把车放进车位。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "仔细读任务。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "汽车向下时可以用手拖动。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "现实中可以用手把车拖进去多好。";
    }
    /// <summary>
    /// Level g26, the highest key SetLevel handles.
    /// </summary>
    void Game26_Font() 
    {
        go = Instantiate(Resources.Load("Label2")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/Mission1").transform;
        go.transform.localPosition = new Vector3(0, 0);
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "帮淘淘安全到家。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "危险的事情不要做。";

        go = Instantiate(Resources.Load("Label")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip2text").transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.GetComponent<UILabel>().text = "走楼梯最安全。";

        go = Instantiate(Resources.Load("Label1")) as GameObject;
        go.name = "FTg23_1";
        go.transform.parent = GameObject.Find("UI Root/UIParent/GameScene/Win").transform;
        go.transform.localPosition = new Vector3(-10, -630);
        go.transform.localScale = Vector3.one;
        // Last step of the last builder. go now holds this Win label, as it does after every other
        // level.
        go.GetComponent<UILabel>().text = "安全第一！";
    }
    /// <summary>
    /// Maps a level key to its label builder. It is public, so other code can call it after Start.
    /// Each call creates a fresh set of labels and never removes earlier ones: two calls with "g3"
    /// leave two mission labels under Mission1.
    /// </summary>
    public void SetLevel(string levelKey) 
    { 
        // A C# switch on a string compares ordinally and is case-sensitive, so "g1" matches but
        // "G1" or " g1" does not. With no default branch, an unmatched or null key does nothing.
        switch(levelKey){
            // Keys run g1 to g18, then g20 to g23, then g25 and g26. That makes 24 cases, each
            // calling the method with the same number.
            case "g1": Game1_Font();
                break;
            case "g2": Game2_Font();
                break;
            case "g3": Game3_Font();
                break;
            case "g4": Game4_Font();
                break;
            case "g5": Game5_Font();
                break;
            case "g6": Game6_Font();
                break;
            case "g7": Game7_Font();
                break;
            case "g8": Game8_Font();
                break;
            case "g9": Game9_Font();
                break;
            case "g10": Game10_Font();
                break;
            case "g11": Game11_Font();
                break;
            case "g12": Game12_Font();
                break;
            case "g13": Game13_Font();
                break;
            case "g14": Game14_Font();
                break;
            case "g15": Game15_Font();
                break;
            case "g16": Game16_Font();
                break;
            case "g17": Game17_Font();
                break;
            // g18 is followed directly by g20.
            case "g18": Game18_Font();
                break;
            case "g20": Game20_Font();
                break;
            case "g21": Game21_Font();
                break;
            case "g22": Game22_Font();
                break;
            // After g23 the next key is g25.
            case "g23": Game23_Font();
                break;
            case "g25": Game25_Font();
                break;
            // Last case; any other key falls through the switch and nothing is built.
            case "g26": Game26_Font();
                break;
        }
    }
}
