/*
 * Runs levels 1 to 8 through the Host and Engine helpers. Each test loads a level by scene name
 * and number and wires the objects that level's scripts expect. It then feeds presses, taps, drags
 * and elapsed time, and checks state. Outcomes are read from Host.WinScreen and Host.DefeatScreen,
 * which these assertions treat as shown once they sit at Vector3.zero. Game5Tests.Panel and Press
 * are shared with Game10Tests, whose answer is typed on the same number panel.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using G = EasyTouch.GestureType;

public class Game23Tests
{
    /// <summary>
    /// Runs once per climbable object. Pressing it and then pressing the origin three times must
    /// end in defeat with the win screen away from the origin, and Game23_touch.index must still be
    /// 0 afterwards.
    /// </summary>
    [Theory]
    [InlineData("shu")]
    [InlineData("tizi")]
    public void ClimbingByTreeOrLadderLosesAndTheDoorNoLongerCounts(string place)
    {
        Host.Level("g23", 1);
        Scenes.Yard();
        Host.Frames(0.2f);
        Host.Press(GameObject.Find("game23/" + place));
        for (int i = 0; i < 3; i++) Host.Press(Vector3.zero);
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        Assert.Equal(0, GameObject.Find("game23").GetComponent<Game23_touch>().index);
    }
}

public class Game10Tests
{
    /// <summary>
    /// Builds level 2: six animation sprites shared through Game10_comm, three animals that point
    /// at it, the Game10_Finished panel with its per-kind counts, and the moving animals root.
    /// Title and mission start hidden so their appearance can be checked.
    /// </summary>
    static game10_Init Parade()
    {
        Host.Level("g10", 2);
        var comm = new GameObject("anims").AddComponent<Game10_comm>();
        comm.anm = Host.Sprites(6);
        // The names matter. "1" and "6" must take anm[0] and anm[5], and "x", which is not a
        // digit, gets no sprite.
        foreach (string n in new[] { "1", "6", "x" }) new GameObject(n).AddComponent<Game10_anim>().anim = comm;
        var finished = new GameObject("finished").AddComponent<Game10_Finished>();
        finished.rendererNum = Host.Sprites(6);
        // One count per kind. After the parade, finishedNum must equal IndexNum[index], so index 2
        // makes the answer 4.
        finished.IndexNum = new[] { 3, 5, 4, 6, 2, 7 };
        finished.title = Host.Hidden("title");
        finished.title.AddComponent<SpriteRenderer>();
        finished.title.AddComponent<game10_locPos>();
        finished.mission = Host.Hidden("mission");
        var animals = new GameObject("animals");
        animals.AddComponent<Rigidbody2D>();
        game10_Init init = animals.AddComponent<game10_Init>();
        init.finished = finished;
        return init;
    }

    /// <summary>
    /// At 14 s the title is still hidden. By 14.3 s the title and mission show, the animals stop,
    /// and the title takes the chosen kind's sprite. The first task label moves to (2000, 2000, 0)
    /// and the question label takes the origin.
    /// </summary>
    [Fact]
    public void AfterTheParadeTheGameAsksHowManyOfOneOfSixKinds()
    {
        game10_Init init = Parade();
        GameObject mission1 = GameObject.Find("UI Root/UIParent/Mission1");
        Host.Frames(14f);
        Game10_Finished f = init.finished;
        Assert.False(f.title.activeSelf);
        Assert.Equal(Vector3.zero, mission1.GetComponentInChildren<game10_locFont>().transform.localPosition);
        Host.Frames(0.3f);
        Assert.True(f.title.activeSelf && f.mission.activeSelf);
        float x = init.transform.position.x;
        Host.Frames(1f);
        Assert.Equal(x, init.transform.position.x);
        Assert.Same(f.rendererNum[f.index].sprite, f.title.GetComponent<SpriteRenderer>().sprite);
        Assert.Equal(f.IndexNum[f.index], f.finishedNum);
        Assert.Equal(new Vector3(2000, 2000, 0), mission1.GetComponentInChildren<game10_locFont>().transform.localPosition);
        UILabel question = mission1.GetComponentInChildren<game10_locFont1>().GetComponent<UILabel>();
        Assert.Equal(Vector3.zero, question.transform.localPosition);
        Assert.Equal("有多少只   ", question.text);
        Assert.Null(mission1.GetComponent<UISprite>().spriteName);
    }

    /// <summary>
    /// gplus raises Gindex by one per press, and the shown digit is Gindex / 2, so 2 × n presses
    /// show n. With finishedNum 4, eight presses show 4 and win; off = 1 gives ten presses, shows 5
    /// and loses.
    /// </summary>
    [Theory]
    [InlineData(0, true)]
    [InlineData(1, false)]
    public void TheCountEnteredWithTheNumberButtonsWinsAndAnotherNumberLoses(int off, bool wins)
    {
        game10_Init init = Parade();
        Game5_buttons buttons = Game5Tests.Panel("gplus", "enter2");
        buttons.finished = init.finished;
        Host.Frames(14.5f);
        Game5Tests.Press("gplus", 2 * (init.finished.finishedNum + off));
        Game5Tests.Press("enter2");
        Host.Frames(0.5f);
        Assert.Equal(wins, Host.WinScreen == Vector3.zero);
        Assert.Equal(!wins, Host.DefeatScreen == Vector3.zero);
    }

    /// <summary>
    /// Pausing keeps the animals' x fixed for a second. After the tap elsewhere they must cover
    /// more than 1.9 units in one second.
    /// </summary>
    [Fact]
    public void TheParadeFreezesWhilePausedAndEachAnimalShowsTheSpriteOfItsName()
    {
        game10_Init init = Parade();
        Host.Frames(1f);
        float x = init.transform.position.x;
        Host.Click(Host.UI + "pause");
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
    /// <summary>The number panel as g5 and g10 have it: ten digit pictures, the two shown digits, and the buttons.</summary>
    internal static Game5_buttons Panel(params string[] names)
    {
        var panel = new GameObject("buttons");
        Game5_buttons buttons = panel.AddComponent<Game5_buttons>();
        buttons.SpriteR = Host.Sprites(10, "digit", true);
        buttons.Mem = Host.Sprites(2, "shown");
        panel.AddComponent<Common_button>().buttons = buttons;
        // Buttons sit two units apart from x = -5 on y = -2 as children of the panel, so Press can
        // find them as "buttons/<name>".
        for (int i = 0; i < names.Length; i++) Host.Box(names[i], -5 + 2 * i, -2, parent: panel);
        return buttons;
    }

    /// <summary>
    /// Level 3 panel with tens (splus/smin), ones (gplus/gmin) and both enter buttons, plus a car
    /// whose Game5_touch holds the panel.
    /// </summary>
    static Game5_buttons Door()
    {
        Host.Level("g5", 3);
        Game5_buttons buttons = Panel("gplus", "gmin", "splus", "smin", "enter", "enter1");
        Host.Obj("car", null, 0, 2).AddComponent<Game5_touch>().buttons = buttons.gameObject;
        Host.Clips("game5_car1", "game5_car2", "game5_car3");
        Host.Frames(0.1f);
        return buttons;
    }

    internal static void Press(string name, int times = 1)
    {
        for (int i = 0; i < times; i++) Host.Press(GameObject.Find("buttons/" + name));
    }

    /// <summary>
    /// enter reads the raw indices: eight splus and seven gplus presses give 87, which wins.
    /// </summary>
    [Fact]
    public void EnteringEightySevenWins()
    {
        Door();
        Press("splus", 8);
        Press("gplus", 7);
        Press("enter");
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    /// <summary>
    /// Sixteen splus and fourteen gplus presses give indices 16 and 14. Mem[0] shows digit sprite 7
    /// (ones) and Mem[1] digit sprite 8 (tens). enter1 reads 87 and wins; enter reads 16 and 14 and
    /// loses.
    /// </summary>
    [Theory]
    [InlineData("enter1", true)]
    [InlineData("enter", false)]
    public void Enter1ReadsTheHalvedDigitsAndEnterTheRawIndices(string enter, bool wins)
    {
        Game5_buttons buttons = Door();
        Press("splus", 16);
        Press("gplus", 14);
        Assert.Same(buttons.SpriteR[7].sprite, buttons.Mem[0].sprite);
        Assert.Same(buttons.SpriteR[8].sprite, buttons.Mem[1].sprite);
        Press(enter);
        Host.Frames(0.5f);
        Assert.Equal(wins, Host.WinScreen == Vector3.zero);
        Assert.Equal(!wins, Host.DefeatScreen == Vector3.zero);
    }

    /// <summary>
    /// smin at 0 keeps Sindex at 0, and twenty gplus presses stop Gindex at 18, so RealGindex is 9.
    /// Two immediate taps on gmin lower Gindex only once, to 17.
    /// </summary>
    [Fact]
    public void IndicesStayWithinZeroToEighteenAndATapDuringTheLockIsLost()
    {
        Game5_buttons buttons = Door();
        Press("smin");
        Press("gplus", 20);
        Assert.Equal(0, buttons.Sindex);
        Assert.Equal(18, buttons.Gindex);
        Assert.Equal(9, buttons.RealGindex);
        Host.Tap(GameObject.Find("buttons/gmin").transform.position);
        Host.Tap(GameObject.Find("buttons/gmin").transform.position);
        Assert.Equal(17, buttons.Gindex);
    }

    /// <summary>
    /// Seven taps give five clips: car2 and car1 alternate twice, car3 follows, and the last two
    /// taps play nothing. The list is cleared first so set-up clips do not count.
    /// </summary>
    [Fact]
    public void TheCarHonksInTurnThenAFifthSoundThenFallsSilent()
    {
        Door();
        Engine.playedClips.Clear();
        for (int i = 0; i < 7; i++) Host.Touch(G.Tap, GameObject.Find("car"));
        Assert.Equal(new[] { "game5_car2", "game5_car1", "game5_car2", "game5_car1", "game5_car3" }, Engine.playedClips);
    }
}

public class Game15Tests
{
    /// <summary>
    /// Level 4: a trigger zombie with a body at x = 1 holds the 1.2-wide player box at x = -1 and
    /// two hidden result objects.
    /// </summary>
    static GameObject Street()
    {
        Host.Level("g15", 4);
        GameObject zombie = Host.Box("jiangshi", 1, 0, trigger: true, body: true);
        zombie.AddComponent<SpriteRenderer>();
        Game15_jiangshi z = zombie.AddComponent<Game15_jiangshi>();
        z.Player = Host.Box("player", -1, 0, 1.2f);
        z.Playerdie = Host.Hidden("playerdie");
        z.Diejiangshi = Host.Hidden("diejiangshi");
        new GameObject("game15").AddComponent<Common_Game>().jiangshi = zombie.AddComponent<Game15_touch>();
        Host.Frames(0.1f);
        return zombie;
    }

    /// <summary>
    /// GameObject.Find returns only active objects, so after ten hits diejiangshi is still hidden.
    /// The eleventh hit shows it and disables the zombie's renderer and collider. The win screen
    /// reaches the origin between 0.5 s and 1 s later.
    /// </summary>
    [Fact]
    public void ElevenHitsDriveTheZombieOffAndWin()
    {
        GameObject zombie = Street();
        for (int i = 0; i < 10; i++) Host.Press(zombie);
        Assert.Null(GameObject.Find("diejiangshi"));
        Host.Press(zombie);
        Assert.NotNull(GameObject.Find("diejiangshi"));
        Assert.False(zombie.GetComponent<SpriteRenderer>().enabled || zombie.GetComponent<BoxCollider>().enabled);
        Host.Frames(0.5f);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    /// <summary>
    /// The zombie stands at x = 0.5 after 2.5 s, one hop of half a unit, and stays there through
    /// four paused seconds. Within 2.5 s of resuming it catches the player, who is replaced by
    /// playerdie.
    /// </summary>
    [Fact]
    public void TheZombieHopsEveryTwoSecondsUnlessPausedAndCatchingThePlayerLoses()
    {
        GameObject zombie = Street();
        Host.Frames(2.5f);
        Assert.Equal(0.5f, zombie.transform.position.x, 3);
        Host.Click(Host.UI + "pause");
        Host.Frames(4f);
        Assert.Equal(0.5f, zombie.transform.position.x, 3);
        Host.Tap(new Vector3(4, 2, 0));
        Host.Frames(2.5f);
        Assert.Null(GameObject.Find("player"));
        Assert.NotNull(GameObject.Find("playerdie"));
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>
    /// The item dropped on the zombie at (1, 0, 0) is destroyed, which Unity's == against null
    /// reports. The item dropped at (4, -2, 0) stays there.
    /// </summary>
    [Fact]
    public void AnItemLetGoOnTheZombieIsUsedUpAndElsewhereStays()
    {
        Street();
        GameObject[] items = new GameObject[2];
        for (int i = 0; i < 2; i++)
        {
            items[i] = Host.Box("item" + i, -4, -2 - i * 1.5f, trigger: true);
            items[i].tag = "game15_use";
            items[i].AddComponent<Game15_use>();
        }
        Host.Frames(0.1f);
        Host.Drag(items[0], new Vector3(1, 0, 0));
        Host.Drag(items[1], new Vector3(4, -2, 0));
        Assert.True(items[0] == null);
        Assert.Equal(new Vector3(4, -2, 0), items[1].transform.position);
    }
}

public class Game2Tests
{
    /// <summary>
    /// The grab offset is kept. shape0 at (-2, 0) is grabbed 0.2 up and right of centre, so moving
    /// the finger to (1.2, -1.8) puts it at (1, -2). The false argument leaves the drag open, so
    /// the 1.1 scale can be checked before DragEnd restores 1.
    /// </summary>
    [Fact]
    public void ADraggedShapeFollowsTheFingerEnlargedAndShrinksBackWhenLetGo()
    {
        Host.Level("g2", 5);
        Host.Clips("drag_end");
        GameObject[] shapes = new GameObject[2];
        for (int i = 0; i < 2; i++)
        {
            shapes[i] = Host.Box("shape" + i, -2 + 4 * i, 0);
            shapes[i].tag = "game2_use";
            shapes[i].AddComponent<Game2_drag>();
        }
        Host.Frames(0.1f);
        Host.Drag(shapes[0], new Vector3(1.2f, -1.8f, 0), new Vector3(-1.8f, 0.2f, 0), false);
        Assert.Equal(new Vector3(1.1f, 1.1f, 1.1f), shapes[0].transform.localScale);
        Assert.Equal(1f, shapes[0].transform.position.x, 3);
        Assert.Equal(-2f, shapes[0].transform.position.y, 3);
        Assert.Equal(new Vector3(2, 0, 0), shapes[1].transform.position);
        Host.Touch(G.DragEnd, shapes[0], new Vector3(1.2f, -1.8f, 0));
        Assert.Equal(Vector3.one, shapes[0].transform.localScale);
        Assert.Contains("drag_end", Engine.playedClips);
    }
}

public class Game7Tests
{
    /// <summary>
    /// Level 6: both runners start at y = -3, the spike is a trigger child of the draggable track
    /// in the rabbit's lane, and a thin trigger at y = 3 is the finish line.
    /// </summary>
    static GameObject Race()
    {
        Host.Level("g7", 6);
        GameObject rabbit = Host.Box("tuzi", -1, -3, body: true);
        rabbit.AddComponent<SpriteRenderer>();
        rabbit.AddComponent<Game6_tuzi>();
        GameObject tortoise = Host.Box("wugui", 1, -3, body: true);
        tortoise.AddComponent<Game6_wugui>();
        Host.Obj("gobtn", null, -4, -3).AddComponent<Game6_button>().tuzi = rabbit;
        GameObject track = Host.Obj("game7move");
        track.AddComponent<Game7_move>();
        Game6_touch trap = Host.Box("dingzi", -1, 0, trigger: true, parent: track).AddComponent<Game6_touch>();
        trap.tuzi = rabbit;
        trap.wugui = tortoise;
        trap.sr = new GameObject("caught").AddComponent<SpriteRenderer>();
        trap.sr.sprite = new Sprite();
        Game6_winT finish = Host.Box("line", 0, 3, 6, 0.2f, trigger: true).AddComponent<Game6_winT>();
        finish.tuzi = rabbit;
        finish.wugui = tortoise;
        Host.Frames(0.1f);
        return rabbit;
    }

    /// <summary>
    /// Tapping the spike clears the lane, and the rabbit then wins within 5.5 s.
    /// </summary>
    [Fact]
    public void TakingTheSpikeAwayAndStartingTheRabbitWins()
    {
        Race();
        Host.Touch(G.Tap, GameObject.Find("dingzi"));
        Host.Touch(G.Tap, GameObject.Find("gobtn"));
        Host.Frames(5.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    /// <summary>
    /// With the spike left in place, the rabbit shows the caught sprite by 2.5 s. After that
    /// neither runner moves, and defeat shows.
    /// </summary>
    [Fact]
    public void TheRabbitRunningIntoTheSpikeIsCaughtAndStopsBothRunners()
    {
        GameObject rabbit = Race();
        Host.Touch(G.Tap, GameObject.Find("gobtn"));
        Host.Frames(2.5f);
        Assert.Same(GameObject.Find("caught").GetComponent<SpriteRenderer>().sprite, rabbit.GetComponent<SpriteRenderer>().sprite);
        float y = rabbit.transform.position.y, wy = GameObject.Find("wugui").transform.position.y;
        Host.Frames(2f);
        Assert.Equal(y, rabbit.transform.position.y);
        Assert.Equal(wy, GameObject.Find("wugui").transform.position.y);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>
    /// If the rabbit is never started, the defeat screen is not yet at the origin at 9.5 s but is
    /// by 11 s. The rabbit stays at y = -3.
    /// </summary>
    [Fact]
    public void TheTortoiseFirstOverTheLineLoses()
    {
        GameObject rabbit = Race();
        Host.Frames(9.5f);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Host.Frames(1.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.Equal(-3f, rabbit.transform.position.y);
    }

    /// <summary>
    /// The track moves only sideways. Dragging it to (2, 0.7) puts the spike at (1, 0, 0), in the
    /// tortoise's lane at y = 0, and the tortoise is stopped below y = 0.
    /// </summary>
    [Fact]
    public void DraggingTheTrackMovesTheSpikeIntoTheTortoisesWayAndTheRabbitWins()
    {
        Race();
        GameObject track = GameObject.Find("game7move"), spike = GameObject.Find("game7move/dingzi");
        Host.Drag(track, new Vector3(2, 0.7f, 0));
        Assert.Equal(new Vector3(1, 0, 0), spike.transform.position);
        Host.Touch(G.Tap, GameObject.Find("gobtn"));
        Host.Frames(5.5f);
        Assert.True(GameObject.Find("wugui").GetComponent<Game6_wugui>().isStop);
        Assert.True(GameObject.Find("wugui").transform.position.y < 0);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }
}

public class Game1Tests
{
    /// <summary>
    /// ShowMima grows the panel from 0 to 0.7 within 0.5 s, hides the box group and shows the close
    /// box; CloseMima reverses all three. Exactly one tip-on and one tip-off clip play, in that
    /// order.
    /// </summary>
    [Fact]
    public void TheHintPanelOpensAndClosesAndNothingEndsTheLevel()
    {
        Host.Level("g1", 7);
        Host.Clips("button_tipon", "button_tipoff");
        GameObject panel = new GameObject("mima");
        panel.transform.localScale = Vector3.zero;
        Game1_Mima mima = panel.AddComponent<Game1_Mima>();
        mima.boxs = new GameObject("game1box");
        mima.closebox = Host.Hidden("closebox");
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
    }
}

public class Game8Tests
{
    /// <summary>
    /// Level 8: the digit keys, c, and both answer lines are Game8_box children pointing at the
    /// pad. jiaojuan submits, holding the good line's object.
    /// </summary>
    static void Exam()
    {
        Host.Level("g8", 8);
        var pad = new GameObject("pad");
        Game8_Input input = pad.AddComponent<Game8_Input>();
        foreach (string key in "0123456789c".Select(c => c.ToString()).Concat(new[] { "goodlabel", "badlabel" }))
            Host.Obj(key, pad).AddComponent<Game8_box>().InputGo = pad;
        input.goodlable = GameObject.Find("pad/goodlabel").AddComponent<UILabel>();
        input.badlable = GameObject.Find("pad/badlabel").AddComponent<UILabel>();
        Host.Obj("jiaojuan").AddComponent<Game8_touch>().GLable = input.goodlable.gameObject;
        Host.Frames(0.1f);
    }

    /// <summary>
    /// Taps each key in order and returns the text of the line currently taking input.
    /// </summary>
    static string Type(params string[] keys)
    {
        foreach (string key in keys) Host.Touch(G.Tap, GameObject.Find("pad/" + key));
        return GameObject.Find("pad").GetComponent<Game8_Input>().nowlable.text;
    }

    [Fact]
    public void SeventyOnTheAnswerLineWins()
    {
        Exam();
        Type("goodlabel", "7", "0");
        Host.Touch(G.Tap, GameObject.Find("jiaojuan"));
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    /// <summary>
    /// Typing stops at four digits, so the 3 is dropped, and c empties the line. Choosing badlabel
    /// clears the good line, and 70 there loses.
    /// </summary>
    [Fact]
    public void KeysFillFourDigitsOfTheChosenLineAndSeventyOnTheOtherLineLoses()
    {
        Exam();
        Assert.Equal("7012", Type("7", "0", "1", "2", "3"));
        Assert.Equal("", Type("c"));
        Assert.Equal("70", Type("goodlabel", "7", "0"));
        Type("badlabel");
        Assert.Equal("", GameObject.Find("pad/goodlabel").GetComponent<UILabel>().text);
        Assert.Equal("70", Type("7", "0"));
        Host.Touch(G.Tap, GameObject.Find("jiaojuan"));
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}
