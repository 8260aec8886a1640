using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The scene parts levels 1–8 share: EasyTouch gestures on a picked object and the clips the first scene loads.</summary>
static class Touch
{
    public static void Tap(GameObject go)
    {
        Vector3 p = Engine.ScreenPoint(go.transform.position);
        EasyTouch.Raise(EasyTouch.GestureType.Tap, go, p, p);
        Engine.Frame(0.02f);
    }

    /// <summary>A drag of the picked object from one world point to another, let go there after a few frames.</summary>
    public static void Drag(GameObject go, Vector3 from, Vector3 to, bool release = true)
    {
        Vector3 a = Engine.ScreenPoint(from), b = Engine.ScreenPoint(to);
        EasyTouch.Raise(EasyTouch.GestureType.DragStart, go, a, a);
        EasyTouch.Raise(EasyTouch.GestureType.Drag, go, a, b);
        Host.Frames(0.1f);
        if (release) EasyTouch.Raise(EasyTouch.GestureType.DragEnd, go, a, b);
        Engine.Frame(0.02f);
    }

    public static void Clips(params string[] names)
    {
        new GameObject("AudioInit").AddComponent<AudioInit>().InitAudioClip = names.Select(n => new AudioClip(n)).ToArray();
    }

    public static GameObject Hidden(string name)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        return go;
    }
}

public class Game23Tests
{
    [Theory]
    [InlineData("shu")]
    [InlineData("tizi")]
    public void ClimbingByTreeOrLadderLosesAndTheDoorNoLongerCounts(string place)
    {
        Host.Level("g23", 1);
        Scenes.Yard();
        Host.Frames(0.2f);
        Host.Tap(GameObject.Find("game23/" + place).transform.position);
        Host.Frames(0.2f);
        for (int i = 0; i < 3; i++) { Host.Tap(Vector3.zero); Host.Frames(0.2f); }
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        Assert.Equal(0, GameObject.Find("game23").GetComponent<Game23_touch>().index);
    }
}

public class Game10Tests
{
    static SpriteRenderer[] Renderers(int n)
    {
        return Enumerable.Range(0, n).Select(i => { var r = new GameObject("r" + i).AddComponent<SpriteRenderer>(); r.sprite = new Sprite(); return r; }).ToArray();
    }

    static game10_Init Parade()
    {
        var comm = new GameObject("anims").AddComponent<Game10_comm>();
        comm.anm = Renderers(6);
        foreach (string n in new[] { "1", "6", "x" }) new GameObject(n).AddComponent<Game10_anim>().anim = comm;
        var finished = new GameObject("finished").AddComponent<Game10_Finished>();
        finished.rendererNum = Renderers(6);
        finished.IndexNum = new[] { 3, 5, 4, 6, 2, 7 };
        finished.title = Touch.Hidden("title");
        finished.title.AddComponent<SpriteRenderer>();
        finished.title.AddComponent<game10_locPos>();
        finished.mission = Touch.Hidden("mission");
        var animals = new GameObject("animals");
        animals.AddComponent<Rigidbody2D>();
        game10_Init init = animals.AddComponent<game10_Init>();
        init.finished = finished;
        return init;
    }

    [Fact]
    public void AfterTheParadeTheGameAsksHowManyOfOneOfSixKinds()
    {
        Host.Level("g10", 2);
        game10_Init init = Parade();
        GameObject mission1 = GameObject.Find("UI Root/UIParent/Mission1");
        Host.Frames(14f);
        Game10_Finished f = init.finished;
        Assert.False(f.title.activeSelf);
        Assert.Equal(Vector3.zero, mission1.GetComponentInChildren<game10_locFont>().transform.localPosition);
        Host.Frames(0.3f);
        Assert.True(f.title.activeSelf && f.mission.activeSelf);
        Assert.Same(f.rendererNum[f.index].sprite, f.title.GetComponent<SpriteRenderer>().sprite);
        Assert.Equal(f.IndexNum[f.index], f.finishedNum);
        Assert.Equal(new Vector3(2000, 2000, 0), mission1.GetComponentInChildren<game10_locFont>().transform.localPosition);
        UILabel question = mission1.GetComponentInChildren<game10_locFont1>().GetComponent<UILabel>();
        Assert.Equal(Vector3.zero, question.transform.localPosition);
        Assert.Equal("有多少只   ", question.text);
        Assert.Null(mission1.GetComponent<UISprite>().spriteName);
    }

    [Fact]
    public void TheParadeFreezesWhilePausedAndEachAnimalShowsTheSpriteOfItsName()
    {
        Host.Level("g10", 2);
        game10_Init init = Parade();
        Host.Frames(1f);
        float x = init.transform.position.x;
        Host.Click(GameObject.Find("UI Root/UIParent/GameScene/pause"));
        Host.Frames(1f);
        Assert.Equal(x, init.transform.position.x);
        Host.Tap(new Vector3(4, 2, 0));
        Host.Frames(1f);
        Assert.True(init.transform.position.x > x + 1.9f);
        Game10_comm comm = GameObject.Find("anims").GetComponent<Game10_comm>();
        Assert.Same(comm.anm[0].sprite, GameObject.Find("1").GetComponent<SpriteRenderer>().sprite);
        Assert.Same(comm.anm[5].sprite, GameObject.Find("6").GetComponent<SpriteRenderer>().sprite);
        Assert.Null(GameObject.Find("x").GetComponent<SpriteRenderer>().sprite);
    }
}

public class Game5Tests
{
    static Game5_buttons Door()
    {
        var game = new GameObject("game5");
        Game5_buttons buttons = game.AddComponent<Game5_buttons>();
        game.AddComponent<Common_button>().buttons = buttons;
        string[] names = { "gplus", "gmin", "splus", "smin", "enter", "enter1" };
        for (int i = 0; i < names.Length; i++) Host.Obj(names[i], game, -5 + 2 * i, -2).AddComponent<BoxCollider>();
        Host.Obj("car", null, 0, 2).AddComponent<Game5_touch>().buttons = game;
        Touch.Clips("game5_car1", "game5_car2", "game5_car3");
        Host.Frames(0.1f);
        return buttons;
    }

    static void Press(string name, int times = 1)
    {
        for (int i = 0; i < times; i++) { Host.Tap(GameObject.Find("game5/" + name).transform.position); Host.Frames(0.2f); }
    }

    [Fact]
    public void EnteringEightySevenWins()
    {
        Host.Level("g5", 3);
        Door();
        Press("splus", 8);
        Press("gplus", 7);
        Press("enter");
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    [Theory]
    [InlineData("enter1", true)]
    [InlineData("enter", false)]
    public void Enter1ReadsTheHalvedDigitsAndEnterTheRawIndices(string enter, bool wins)
    {
        Host.Level("g5", 3);
        Door();
        Press("splus", 16);
        Press("gplus", 14);
        Press(enter);
        Host.Frames(0.5f);
        Assert.Equal(wins, Host.WinScreen == Vector3.zero);
        Assert.Equal(!wins, Host.DefeatScreen == Vector3.zero);
    }

    [Fact]
    public void IndicesStayWithinZeroToEighteenAndATapDuringTheLockIsLost()
    {
        Host.Level("g5", 3);
        Game5_buttons buttons = Door();
        Press("smin");
        Press("gplus", 20);
        Assert.Equal(0, buttons.Sindex);
        Assert.Equal(18, buttons.Gindex);
        Assert.Equal(9, buttons.RealGindex);
        Host.Tap(GameObject.Find("game5/gmin").transform.position);
        Host.Tap(GameObject.Find("game5/gmin").transform.position);
        Assert.Equal(17, buttons.Gindex);
    }

    [Fact]
    public void TheCarHonksInTurnThenAFifthSoundThenFallsSilent()
    {
        Host.Level("g5", 3);
        Door();
        Engine.playedClips.Clear();
        for (int i = 0; i < 7; i++) Touch.Tap(GameObject.Find("car"));
        Assert.Equal(new[] { "game5_car2", "game5_car1", "game5_car2", "game5_car1", "game5_car3" }, Engine.playedClips);
    }
}

public class Game15Tests
{
    static GameObject Street()
    {
        GameObject zombie = Host.Obj("jiangshi", null, 1, 0);
        zombie.AddComponent<SpriteRenderer>();
        zombie.AddComponent<BoxCollider>().isTrigger = true;
        zombie.AddComponent<Rigidbody>();
        Game15_jiangshi z = zombie.AddComponent<Game15_jiangshi>();
        z.Player = Host.Obj("player", null, -1, 0);
        z.Player.AddComponent<BoxCollider>().size = new Vector3(1.2f, 1, 1);
        z.Playerdie = Touch.Hidden("playerdie");
        z.Diejiangshi = Touch.Hidden("diejiangshi");
        new GameObject("game15").AddComponent<Common_Game>().jiangshi = zombie.AddComponent<Game15_touch>();
        Host.Frames(0.1f);
        return zombie;
    }

    static void Hit(GameObject zombie, int times)
    {
        for (int i = 0; i < times; i++) { Host.Tap(zombie.transform.position); Host.Frames(0.2f); }
    }

    [Fact]
    public void ElevenHitsDriveTheZombieOffAndWin()
    {
        Host.Level("g15", 4);
        GameObject zombie = Street();
        Hit(zombie, 10);
        Assert.Null(GameObject.Find("diejiangshi"));
        Hit(zombie, 1);
        Assert.NotNull(GameObject.Find("diejiangshi"));
        Assert.False(zombie.GetComponent<SpriteRenderer>().enabled || zombie.GetComponent<BoxCollider>().enabled);
        Host.Frames(0.5f);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    [Fact]
    public void TheZombieHopsEveryTwoSecondsUnlessPausedAndCatchingThePlayerLoses()
    {
        Host.Level("g15", 4);
        GameObject zombie = Street();
        Host.Frames(2.5f);
        Assert.Equal(0.5f, zombie.transform.position.x, 3);
        Host.Click(GameObject.Find("UI Root/UIParent/GameScene/pause"));
        Host.Frames(4f);
        Assert.Equal(0.5f, zombie.transform.position.x, 3);
        Host.Tap(new Vector3(4, 2, 0));
        Host.Frames(2.5f);
        Assert.Null(GameObject.Find("player"));
        Assert.NotNull(GameObject.Find("playerdie"));
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    [Fact]
    public void AnItemLetGoOnTheZombieIsUsedUpAndElsewhereStays()
    {
        Host.Level("g15", 4);
        Street();
        GameObject[] items = new GameObject[2];
        for (int i = 0; i < 2; i++)
        {
            items[i] = Host.Obj("item" + i, null, -4, -2 - i * 1.5f);
            items[i].tag = "game15_use";
            items[i].AddComponent<BoxCollider>().isTrigger = true;
            items[i].AddComponent<Game15_use>();
        }
        Host.Frames(0.1f);
        Touch.Drag(items[0], items[0].transform.position, new Vector3(1, 0, 0));
        Touch.Drag(items[1], items[1].transform.position, new Vector3(4, -2, 0));
        Assert.True(items[0] == null);
        Assert.Equal(new Vector3(4, -2, 0), items[1].transform.position);
    }
}

public class Game2Tests
{
    [Fact]
    public void ADraggedShapeFollowsTheFingerEnlargedAndShrinksBackWhenLetGo()
    {
        Host.Level("g2", 5);
        Touch.Clips("drag_end");
        GameObject[] shapes = new GameObject[2];
        for (int i = 0; i < 2; i++)
        {
            shapes[i] = Host.Obj("shape" + i, null, -2 + 4 * i, 0);
            shapes[i].tag = "game2_use";
            shapes[i].AddComponent<BoxCollider>();
            shapes[i].AddComponent<Game2_drag>();
        }
        Host.Frames(0.1f);
        Touch.Drag(shapes[0], new Vector3(-1.8f, 0.2f, 0), new Vector3(1.2f, -1.8f, 0), false);
        Assert.Equal(new Vector3(1.1f, 1.1f, 1.1f), shapes[0].transform.localScale);
        Assert.Equal(1f, shapes[0].transform.position.x, 3);
        Assert.Equal(-2f, shapes[0].transform.position.y, 3);
        Assert.Equal(new Vector3(2, 0, 0), shapes[1].transform.position);
        Vector3 p = Engine.ScreenPoint(new Vector3(1.2f, -1.8f, 0));
        EasyTouch.Raise(EasyTouch.GestureType.DragEnd, shapes[0], p, p);
        Assert.Equal(Vector3.one, shapes[0].transform.localScale);
        Assert.Contains("drag_end", Engine.playedClips);
    }
}

public class Game7Tests
{
    static GameObject Race()
    {
        GameObject rabbit = Host.Obj("tuzi", null, -1, -3);
        rabbit.AddComponent<SpriteRenderer>();
        rabbit.AddComponent<BoxCollider>();
        rabbit.AddComponent<Rigidbody>();
        rabbit.AddComponent<Game6_tuzi>();
        GameObject tortoise = Host.Obj("wugui", null, 1, -3);
        tortoise.AddComponent<BoxCollider>();
        tortoise.AddComponent<Rigidbody>();
        tortoise.AddComponent<Game6_wugui>();
        Host.Obj("gobtn", null, -4, -3).AddComponent<Game6_button>().tuzi = rabbit;
        GameObject track = Host.Obj("game7move");
        track.AddComponent<Game7_move>();
        GameObject spike = Host.Obj("dingzi", track, -1, 0);
        spike.AddComponent<BoxCollider>().isTrigger = true;
        Game6_touch trap = spike.AddComponent<Game6_touch>();
        trap.tuzi = rabbit;
        trap.wugui = tortoise;
        trap.sr = new GameObject("caught").AddComponent<SpriteRenderer>();
        trap.sr.sprite = new Sprite();
        GameObject line = Host.Obj("line", null, 0, 3);
        line.AddComponent<BoxCollider>().size = new Vector3(6, 0.2f, 1);
        line.GetComponent<BoxCollider>().isTrigger = true;
        Game6_winT finish = line.AddComponent<Game6_winT>();
        finish.tuzi = rabbit;
        finish.wugui = tortoise;
        Host.Frames(0.1f);
        return rabbit;
    }

    [Fact]
    public void TakingTheSpikeAwayAndStartingTheRabbitWins()
    {
        Host.Level("g7", 6);
        Race();
        Touch.Tap(GameObject.Find("dingzi"));
        Touch.Tap(GameObject.Find("gobtn"));
        Host.Frames(5.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    [Fact]
    public void TheRabbitRunningIntoTheSpikeIsCaughtAndStopsBothRunners()
    {
        Host.Level("g7", 6);
        GameObject rabbit = Race();
        Touch.Tap(GameObject.Find("gobtn"));
        Host.Frames(2.5f);
        Assert.Same(GameObject.Find("caught").GetComponent<SpriteRenderer>().sprite, rabbit.GetComponent<SpriteRenderer>().sprite);
        float y = rabbit.transform.position.y, wy = GameObject.Find("wugui").transform.position.y;
        Host.Frames(2f);
        Assert.Equal(y, rabbit.transform.position.y);
        Assert.Equal(wy, GameObject.Find("wugui").transform.position.y);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    [Fact]
    public void TheTortoiseFirstOverTheLineLoses()
    {
        Host.Level("g7", 6);
        GameObject rabbit = Race();
        Host.Frames(9.5f);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Host.Frames(1.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.Equal(-3f, rabbit.transform.position.y);
    }

    [Fact]
    public void DraggingTheTrackMovesTheSpikeIntoTheTortoisesWayAndTheRabbitWins()
    {
        Host.Level("g7", 6);
        Race();
        GameObject track = GameObject.Find("game7move"), spike = GameObject.Find("game7move/dingzi");
        Touch.Drag(track, Vector3.zero, new Vector3(2, 0.7f, 0));
        Assert.Equal(new Vector3(1, 0, 0), spike.transform.position);
        Touch.Tap(GameObject.Find("gobtn"));
        Host.Frames(5.5f);
        Assert.True(GameObject.Find("wugui").GetComponent<Game6_wugui>().isStop);
        Assert.True(GameObject.Find("wugui").transform.position.y < 0);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }
}

public class Game1Tests
{
    [Fact]
    public void TheHintPanelOpensAndClosesAndNothingEndsTheLevel()
    {
        Host.Level("g1", 7);
        Touch.Clips("button_tipon", "button_tipoff");
        GameObject panel = new GameObject("mima");
        panel.transform.localScale = Vector3.zero;
        Game1_Mima mima = panel.AddComponent<Game1_Mima>();
        mima.boxs = new GameObject("game1box");
        mima.closebox = Touch.Hidden("closebox");
        Host.Frames(0.1f);
        mima.ShowMima();
        Host.Frames(0.5f);
        Assert.Equal(new Vector3(0.7f, 0.7f, 0.7f), panel.transform.localScale);
        Assert.False(mima.boxs.activeSelf);
        Assert.True(mima.closebox.activeSelf);
        mima.CloseMima();
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, panel.transform.localScale);
        Assert.True(mima.boxs.activeSelf && !mima.closebox.activeSelf);
        Assert.Equal(new[] { "button_tipon", "button_tipoff" }, Engine.playedClips.Where(c => c.StartsWith("button_tip")));
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
    }
}

public class Game8Tests
{
    static void Exam()
    {
        var pad = new GameObject("pad");
        Game8_Input input = pad.AddComponent<Game8_Input>();
        foreach (string key in "0123456789c".Select(c => c.ToString()).Concat(new[] { "goodlabel", "badlabel" }))
            Host.Obj(key, pad).AddComponent<Game8_box>().InputGo = pad;
        input.goodlable = GameObject.Find("pad/goodlabel").AddComponent<UILabel>();
        input.badlable = GameObject.Find("pad/badlabel").AddComponent<UILabel>();
        Host.Obj("jiaojuan").AddComponent<Game8_touch>().GLable = input.goodlable.gameObject;
        Host.Frames(0.1f);
    }

    static string Type(params string[] keys)
    {
        foreach (string key in keys) Touch.Tap(GameObject.Find("pad/" + key));
        return GameObject.Find("pad").GetComponent<Game8_Input>().nowlable.text;
    }

    [Fact]
    public void SeventyOnTheAnswerLineWins()
    {
        Host.Level("g8", 8);
        Exam();
        Type("goodlabel", "7", "0");
        Touch.Tap(GameObject.Find("jiaojuan"));
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    [Fact]
    public void KeysFillFourDigitsOfTheChosenLineAndSeventyOnTheOtherLineLoses()
    {
        Host.Level("g8", 8);
        Exam();
        Assert.Equal("7012", Type("7", "0", "1", "2", "3"));
        Assert.Equal("", Type("c"));
        Assert.Equal("70", Type("goodlabel", "7", "0"));
        Type("badlabel");
        Assert.Equal("", GameObject.Find("pad/goodlabel").GetComponent<UILabel>().text);
        Assert.Equal("70", Type("7", "0"));
        Touch.Tap(GameObject.Find("jiaojuan"));
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}
