/*
 * Runs levels 9 to 16 the way the first file runs 1 to 8: each class builds its level, wires
 * script fields by hand, then plays taps, double taps, drags, swipes, key presses and time through
 * Host and Engine. Results are read from the win and defeat screens, counted as shown at
 * Vector3.zero. Keypad lays out and presses the letter keys of the lift and thief scenes. The bomb
 * scene taps its moving number keys by name through Keypad.Name. Most scene builders end with one
 * 0.02 s engine frame before any input.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using G = EasyTouch.GestureType;

/// <summary>The keys of levels 14-16, 'e' standing for enter: rows of boxes at y = -3, each pressed by a mouse
/// tap and given the time of the step it starts.</summary>
static class Keypad
{
    /// <summary>
    /// Only 'e' is renamed; every other character is its own object name, so
    /// GameObject.Find(Name(k)) finds the box that Keys made.
    /// </summary>
    public static string Name(char k) { return k == 'e' ? "enter" : k.ToString(); }
    /// <summary>
    /// Key i sits at x = left + i. For "AWSDe" with left -2, A is at -2 and enter at 2.
    /// </summary>
    public static void Keys(string keys, float left) { for (int i = 0; i < keys.Length; i++) Host.Box(Name(keys[i]), left + i, -3, 0.8f, 0.8f); }
    /// <summary>
    /// Each key takes one 0.6 s step, so Game12's "AAAA" spans 2.4 s of game time.
    /// </summary>
    public static void Press(string keys) { foreach (char k in keys) Host.Press(GameObject.Find(Name(k)), 0.6f); }
}

public class Game13Tests
{
    /// <summary>
    /// xUnit makes a fresh instance for each test, so every test must call Scene before using these
    /// fields.
    /// </summary>
    GameObject black, lightoff, lighton, sleeper, normal, anger, item, user;
    Game13_Timer timer;
    Game13_sleep sleep;

    /// <summary>
    /// Level 9. Two switch boxes share a spot and swap as the light goes off and on. A transparent
    /// black overlay carries Game13_black, wired to the switches, the item, the sleeper, his normal
    /// and angry states, the timer and the light. The sleeper's T1 to T4 children show in turn. The
    /// draggable item tagged game13_use is used through the hidden user.
    /// </summary>
    void Scene()
    {
        Host.Level("g13", 9);
        Host.Clips("game13_hit");
        Game13_lightbuff light = Host.Obj("lightbuff").AddComponent<Game13_lightbuff>();
        black = Host.Obj("black");
        black.AddComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0);
        light.lightoff = lightoff = Host.Box("lightoff", 4, 2);
        light.lighton = lighton = Host.Box("lighton", 4, 2);
        // Only the off switch starts active, so the first tap must go to lightoff.
        lighton.SetActive(false);
        foreach (GameObject s in new[] { lightoff, lighton })
        {
            Game13_touch t = s.AddComponent<Game13_touch>();
            t.lightbuff = light.gameObject;
            t.blackbuff = black;
        }
        sleeper = Host.Box("Sleeper", 0, 0, 2, 2);
        sleep = sleeper.AddComponent<Game13_sleep>();
        sleep.T1 = Host.Obj("T1", sleeper); sleep.T2 = Host.Obj("T2", sleeper); sleep.T3 = Host.Obj("T3", sleeper); sleep.T4 = Host.Obj("T4", sleeper);
        normal = Host.Hidden("Normal");
        anger = Host.Hidden("Anger");
        anger.AddComponent<Game13_anger>();
        timer = Host.Obj("timer").AddComponent<Game13_Timer>();
        timer.timer6 = Host.Obj("timer6"); timer.timer10 = Host.Hidden("timer10"); timer.InputBox = Host.Hidden("input"); timer.Hide = Host.Obj("hide");
        item = Host.Box("item", -3, 0, trigger: true, body: true);
        item.tag = "game13_use";
        user = Host.Hidden("user");
        user.AddComponent<Animator>();
        Game13_self self = user.AddComponent<Game13_self>();
        self.Anger = anger; self.Sleeper = sleeper; self.self = item;
        item.AddComponent<Game13_use>().user = user;
        Game13_black b = black.AddComponent<Game13_black>();
        b.bufflight = new[] { lightoff, lighton }; b.setoffOb = new[] { item };
        b.Sleeper = sleeper; b.Normal = normal; b.Anger = anger; b.Timer = timer.gameObject; b.lightbuff = light.gameObject;
        Engine.Frame(0.02f);
    }

    /// <summary>
    /// In the dark, the item dropped on the sleeper snaps back to (-3, 0, 0). At 3.7 s he still
    /// sleeps. By 3.9 s he is in his normal state: timer10 and the input box show, the sleeper,
    /// anger and timer6 are hidden, and the question label sits at the origin. A second later the
    /// overlay is transparent and neither screen has shown.
    /// </summary>
    [Fact]
    public void AfterFourSecondsInTheDarkTheFriendWakesAndTheQuestionShows()
    {
        Scene();
        Host.Touch(G.Tap, lightoff);
        Assert.True(lighton.activeSelf);
        Assert.Null(GameObject.Find("UI Root/UIParent/Mission1/FTg23_1"));
        Host.Drag(item, sleeper.transform.position);
        Assert.Equal(new Vector3(-3, 0, 0), item.transform.position);
        Host.Frames(3.7f);
        Assert.False(normal.activeSelf);
        Host.Frames(0.2f);
        Assert.True(normal.activeSelf && timer.timer10.activeSelf && timer.InputBox.activeSelf);
        Assert.False(sleeper.activeSelf || anger.activeSelf || timer.timer6.activeSelf);
        Assert.Equal(Vector3.zero, GameObject.Find("UI Root/UIParent/Mission1/FTg23_2").transform.localPosition);
        Assert.Equal("大壮睡了多久？", Host.Label("Mission1/FTg23_2"));
        Host.Frames(1);
        Assert.Equal(0, black.GetComponent<SpriteRenderer>().color.a);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
    }

    /// <summary>
    /// Light on after two seconds makes him angry. After that, lightoff no longer brings lighton
    /// back, defeat shows within 0.6 s, and timer10 never appears.
    /// </summary>
    [Fact]
    public void TheLightOnBeforeFourSecondsAngersHimAndTheSwitchesStop()
    {
        Scene();
        Host.Touch(G.Tap, lightoff);
        Host.Frames(2);
        Host.Touch(G.Tap, lighton);
        Assert.True(anger.activeSelf);
        Assert.False(normal.activeSelf || sleeper.activeSelf);
        Host.Touch(G.Tap, lightoff);
        Assert.False(lighton.activeSelf);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.False(timer.timer10.activeSelf);
    }

    /// <summary>
    /// T1 shows at 0.76 s and T2 replaces it by 1.51 s. Dropping the item at (-3, 2.5) leaves it
    /// active. Dropping it at (0.5, 0), inside the 2 × 2 sleeper, hides it and plays G13user1 once
    /// plus the hit clip. Setfalse returns the item to (-3, 0, 0), and defeat follows.
    /// </summary>
    [Fact]
    public void TheItemLetGoOnTheSleeperHitsHimAndHeWakesAngry()
    {
        Scene();
        Host.Frames(0.76f);
        Assert.True(sleep.T1.activeSelf && !sleep.T2.activeSelf && !sleep.T4.activeSelf);
        Host.Frames(0.75f);
        Assert.True(sleep.T2.activeSelf && !sleep.T1.activeSelf);
        Host.Drag(item, new Vector3(-3, 2.5f, 0));
        Assert.True(item.activeSelf);
        Host.Drag(item, new Vector3(0.5f, 0, 0));
        Assert.False(item.activeSelf);
        Assert.Equal(new[] { "G13user1" }, user.GetComponent<Animator>().played);
        Assert.Contains("game13_hit", Engine.playedClips);
        user.GetComponent<Game13_self>().Setfalse();
        Assert.Equal(new Vector3(-3, 0, 0), item.transform.position);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}

/// <summary>g4 (level 10) has no scripts of its own: the task and hints are GameFont's, the answer check is in no file.</summary>
public class Game4Tests
{
    static void Tip(int i) { Host.Click(Host.UI + "tippanel/tipmenu/tip" + i); }

    /// <summary>
    /// Opening the tips and picking the third entry after 0.6 s shows the win screen, moves
    /// levelnum from 10 to 11, and leaves tipnum reading 3.
    /// </summary>
    [Fact]
    public void TheTaskShowsAndTheSkipHintEndsTheLevel()
    {
        Host.Level("g4", 10);
        // Set explicitly so the advance can be checked as 10 to 11.
        DataMgr.Instance.LevelMem.levelnum = 10;
        Assert.Equal("来道小学数学题开心一下。", Host.Label("Mission1/FTg23_1"));
        Host.Click(Host.UI + "tip");
        Host.Frames(0.6f);
        Tip(3);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Assert.Equal(11, DataMgr.Instance.LevelMem.levelnum);
        Assert.Equal(3, DataMgr.Instance.TipMem.tipnum);
    }
}

public class Game14Tests
{
    /// <summary>
    /// The grab offset is kept. The rabbit at (2, 0) is grabbed at (2.3, 0.2), so a finger at (0.3,
    /// -1.8) puts it at (0, -2). The hen stays where it was.
    /// </summary>
    [Fact]
    public void AnAnimalIsDraggedByItsGrabPointAndLetGoWithASound()
    {
        Host.Level("g14", 11);
        Host.Clips("drag_end");
        GameObject hen = Host.Box("hen", -2, 0), rabbit = Host.Box("rabbit", 2, 0);
        foreach (GameObject a in new[] { hen, rabbit }) { a.tag = "game14move"; a.AddComponent<Game14_touch>(); }
        Host.Frames(0.1f);
        Assert.Equal("屏幕中有多少腿？", Host.Label("Mission1/FTg23_1"));
        Host.Drag(rabbit, new Vector3(0.3f, -1.8f, 0), new Vector3(2.3f, 0.2f, 0));
        Assert.Equal(new Vector3(0, -2, 0), rabbit.transform.position);
        Assert.Equal(new Vector3(-2, 0, 0), hen.transform.position);
        Assert.Contains("drag_end", Engine.playedClips);
    }
}

public class Game16Tests
{
    GameObject cup, point, min, max, door, open;
    SpriteRenderer[] big, small;

    /// <summary>
    /// Level 12. Both bet buttons share the cup, the point renderer, and three big and three small
    /// sprites, and they start disabled for Game16_start to turn on. Game16_door opens the door by
    /// showing dooropen.
    /// </summary>
    void Scene()
    {
        Host.Level("g16", 12);
        Host.Clips("game16_start", "drag_end");
        cup = Host.Obj("cup");
        point = Host.Obj("point", null, 0, -1);
        point.AddComponent<SpriteRenderer>();
        big = Host.Sprites(3);
        small = Host.Sprites(3);
        min = Host.Box("min", -2, -3);
        max = Host.Box("max", 2, -3);
        foreach (GameObject m in new[] { min, max })
        {
            Game16_button b = m.AddComponent<Game16_button>();
            b.obj = cup; b.point = point; b.min = min; b.max = max; b.sr1 = big; b.sr2 = small;
            b.enabled = false;
        }
        Game16_start start = Host.Obj("start").AddComponent<Game16_start>();
        start.min = min; start.max = max;
        door = Host.Box("door", 4, 0);
        open = Host.Hidden("dooropen");
        door.AddComponent<Game16_door>().doorOpen = open;
        Engine.Frame(0.02f);
    }

    /// <summary>
    /// Null until a bet is placed.
    /// </summary>
    Sprite Point { get { return point.GetComponent<SpriteRenderer>().sprite; } }

    /// <summary>
    /// Betting min after the one-second opening shows a small sprite. A second later the cup is at
    /// y = 1.5, and defeat shows half a second after that.
    /// </summary>
    [Fact]
    public void BettingOnSmallShowsASmallPointAndLosesWhenTheCupRises()
    {
        Scene();
        Host.Frames(1);
        Host.Touch(G.Tap, min);
        Assert.Contains(Point, small.Select(s => s.sprite));
        Host.Frames(1);
        Assert.Equal(1.5f, cup.transform.position.y);
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>
    /// A tap on max before one second does nothing. At 1.52 s max pulses with x scale between 1.05
    /// and 1.1, and a tap shows a big sprite. A later tap on min keeps that sprite, so only the
    /// first bet counts.
    /// </summary>
    [Fact]
    public void TheBetsOpenAfterOneSecondPulsingAndTakeOneChoice()
    {
        Scene();
        Assert.Contains("game16_start", Engine.playedClips);
        Host.Touch(G.Tap, max);
        Assert.Null(Point);
        Host.Frames(1.52f);
        Assert.InRange(max.transform.localScale.x, 1.05f, 1.1f);
        Host.Touch(G.Tap, max);
        Sprite shown = Point;
        Assert.Contains(shown, big.Select(s => s.sprite));
        Host.Touch(G.Tap, min.transform.position);
        Assert.Same(shown, Point);
    }

    /// <summary>
    /// A single tap leaves the door shut and a double tap opens it. Afterwards nothing is picked at
    /// the door's position.
    /// </summary>
    [Fact]
    public void ADoubleTapOpensTheDoorOnce()
    {
        Scene();
        Host.Touch(G.Tap, door);
        Assert.False(open.activeSelf);
        Host.Touch(G.DoubleTap, door);
        Assert.True(open.activeSelf);
        Assert.Null(Host.Picked(door.transform.position));
    }
}

public class Game9Tests
{
    GameObject box, panel;
    Game9_Input input;

    /// <summary>
    /// Level 13. Tapping game9box opens the mima panel, which starts at scale 0. Its twelve keys
    /// lie one unit apart from x = -5.5 and all feed Game9_Input, which shows digits in four hidden
    /// slots using the ten digit sprites.
    /// </summary>
    void Scene()
    {
        Host.Level("g9", 13);
        panel = Host.Obj("mima", null, 0, -1);
        panel.AddComponent<Game9_Mima>();
        input = Host.Obj("input").AddComponent<Game9_Input>();
        input.SpriteR = Host.Sprites(10);
        input.selfR = Host.Sprites(4, hidden: true);
        box = Host.Box("game9box", 0, 2, 2, 2);
        box.AddComponent<Game9_box>().Mima = panel;
        string[] keys = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "c", "enter" };
        for (int i = 0; i < keys.Length; i++)
            Host.Box(keys[i], -5.5f + i, 0, parent: panel).AddComponent<Game9_box>().InputGo = input.gameObject;
        panel.transform.localScale = Vector3.zero;
        Engine.Frame(0.02f);
    }

    void Key(string k) { Host.Touch(G.Tap, GameObject.Find("mima/" + k)); }

    /// <summary>
    /// The panel grows to 0.7 within 0.5 s. After 1, 9, 8, 7 the second slot shows sprite 9, so
    /// slots follow typing order and sprites are indexed by digit value. This code loses on enter.
    /// </summary>
    [Fact]
    public void TheBoxOpensTheCodePanelAndAnyCodeEnteredLoses()
    {
        Scene();
        Host.Touch(G.Tap, box);
        Host.Frames(0.5f);
        Assert.Equal(0.7f, panel.transform.localScale.x, 3);
        foreach (string k in new[] { "1", "9", "8", "7" }) Key(k);
        Assert.Same(input.SpriteR[9].sprite, input.selfR[1].sprite);
        Key("enter");
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>
    /// Once tapped, the box is no longer picked. A fifth digit is dropped, leaving "1234". c
    /// empties Mem and hides every slot, and the next digit, 6, fills and shows slot 0.
    /// </summary>
    [Fact]
    public void TheCodeTakesFourDigitsAndCClearsIt()
    {
        Scene();
        Host.Touch(G.Tap, box);
        Assert.Null(Host.Picked(box.transform.position));
        Host.Frames(0.5f);
        foreach (string k in new[] { "1", "2", "3", "4", "5" }) Key(k);
        Assert.Equal("1234", input.Mem);
        Key("c");
        Assert.Empty(input.Mem);
        Assert.DoesNotContain(input.selfR, r => r.gameObject.activeSelf);
        Key("6");
        Assert.Same(input.SpriteR[6].sprite, input.selfR[0].sprite);
        Assert.True(input.selfR[0].gameObject.activeSelf);
    }
}

public class Game26Tests
{
    GameObject lift, door, open, player1, player2, player3;

    /// <summary>
    /// Level 14. Game26_move bounds the lift shengluo by top (0, 2), right (2, 2) and bottom (0,
    /// 0.2). Game26_touch2 and Game26_button on "buttons" take the Keypad keys. The player holds
    /// three hidden fall results, the hidden open door and the transform lists T1 to T3. The door
    /// and a trigger edge at (2, 2) both carry Game26_touch.
    /// </summary>
    void Scene()
    {
        Host.Level("g26", 14);
        lift = Host.Obj("shengluo", null, 0, 2);
        lift.AddComponent<Rigidbody>();
        Host.Box("tribox", 0, 0, 0.4f, 0.4f, body: true, parent: lift);
        GameObject ctrl = Host.Obj("buttons");
        Game26_touch2 buttons = ctrl.AddComponent<Game26_touch2>();
        ctrl.AddComponent<Game26_button>();
        Keypad.Keys("AWSDe", -2);
        Game26_move move = lift.AddComponent<Game26_move>();
        move.pos = new[] { Host.Obj("top", null, 0, 2).transform, Host.Obj("right", null, 2, 2).transform, Host.Obj("bottom", null, 0, 0.2f).transform };
        move.dianti = ctrl;
        buttons.dianti = move;
        Game26_Player p = Host.Obj("player", null, -2, 2).AddComponent<Game26_Player>();
        p.gameObject.AddComponent<SpriteRenderer>();
        p.pics = Host.Sprites(1);
        p.Player = Host.Obj("Player");
        p.Player1 = player1 = Host.Hidden("Player1"); p.Player2 = player2 = Host.Hidden("Player2"); p.Player3 = player3 = Host.Hidden("Player3");
        p.shengluo = lift;
        p.empty = Host.Obj("empty");
        p.door = open = Host.Hidden("dooropen");
        door = Host.Box("door", -4, 0);
        p.T1 = new[] { lift.transform, Host.Obj("ground", null, 0, -2).transform };
        p.T2 = new[] { Host.Obj("roof", null, 0, 4).transform };
        p.T3 = new[] { door.transform };
        buttons.Player = p.gameObject;
        GameObject edge = Host.Box("edge", 2, 2, trigger: true);
        foreach (GameObject g in new[] { door, edge })
        {
            Game26_touch t = g.AddComponent<Game26_touch>();
            t.Player = p.gameObject; t.shengluo = move; t.test = buttons;
        }
        Engine.Frame(0.02f);
    }

    /// <summary>
    /// The double-tapped door is open within two seconds, and the win screen shows a second later.
    /// </summary>
    [Fact]
    public void DoubleTappingTheStairsDoorWalksTaotaoHome()
    {
        Scene();
        Host.Touch(G.DoubleTap, door);
        Host.Frames(2);
        Assert.True(open.activeSelf);
        Host.Frames(1);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    /// <summary>
    /// From the top, A and W do nothing, and one D moves the lift to about x = 0.5. After that, a
    /// door double tap, enter and S change nothing: the lift stays at y = 2, and six seconds on the
    /// door is still shut with neither screen shown.
    /// </summary>
    [Fact]
    public void TheLiftStaysInItsShaftMovingItShutsTheDoorAndEnterCountsOnlyAtTheBottom()
    {
        Scene();
        Keypad.Press("AW");
        Assert.Equal(new Vector3(0, 2, 0), lift.transform.position);
        Keypad.Press("D");
        Assert.Equal(0.5f, lift.transform.position.x, 1);
        Host.Touch(G.DoubleTap, door);
        Keypad.Press("e");
        Keypad.Press("S");
        Assert.Equal(2, lift.transform.position.y, 3);
        Host.Frames(6);
        Assert.False(open.activeSelf);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>
    /// Four S presses lower the lift to y = 0.2, where enter brings defeat within 5.5 s with
    /// exactly one fall result active (Single throws otherwise). Straight down gives Player2. Four
    /// D presses first, half a unit each, take the lift to x = 2 and give Player3.
    /// </summary>
    [Theory]
    [InlineData("SSSS", "Player2")]
    [InlineData("DDDDSSSS", "Player3")]
    public void TakingTheLiftDownEndsInAFall(string keys, string fallen)
    {
        Scene();
        Keypad.Press(keys);
        Assert.Equal(0.2f, lift.transform.position.y, 3);
        Keypad.Press("e");
        Host.Frames(5.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.Equal(fallen, new[] { player1, player2, player3 }.Single(p => p.activeSelf).name);
    }
}

public class Game11Tests
{
    GameObject box, mima, boom, clock, touch;
    GameObject[] keys;
    Game11_Input input;

    /// <summary>
    /// Level 15. Tapping game1box opens mima. The input gets ten digit sprites, six hidden slots,
    /// the key transforms and the boom. The clock counts with its own ten sprites. The red and blue
    /// wire triggers each hold their line, cut line, boom and clock. touch is the object swiped
    /// across them.
    /// </summary>
    void Scene()
    {
        Host.Level("g11", 15);
        Host.Clips("game9_cut", "game11_boom");
        boom = Host.Hidden("boom");
        mima = Host.Obj("mima", null, -4, 0);
        mima.transform.localScale = Vector3.zero;
        mima.AddComponent<Game11_Mima>();
        box = Host.Box("game1box", -4, 2);
        box.AddComponent<Game11_box>().Mima = mima;
        input = Host.Obj("input").AddComponent<Game11_Input>();
        input.SpriteR = Host.Sprites(10);
        input.selfR = Host.Sprites(6, hidden: true);
        input.numsPos = new Vector3[10];
        input.cards = new System.Collections.Generic.List<int>();
        input.boom = boom;
        GameObject pad = Host.Obj("keypad", null, 0, -1.5f);
        // Two rows of six keys: key i sits at (i % 6 - 2.5, -(i / 6)), so 7 lands at (-1.5, -1).
        // The first ten are the digits.
        keys = Enumerable.Range(0, 12).Select(i => Host.Box(i < 10 ? i.ToString() : i == 10 ? "c" : "enter", i % 6 - 2.5f, -(i / 6), 0.9f, 0.9f, parent: pad)).ToArray();
        input.numTrans = keys.Take(10).Select(k => k.transform).ToList();
        foreach (GameObject k in keys) k.AddComponent<Game11_box>().InputGo = input.gameObject;
        clock = Host.Obj("clock", null, 4, 3);
        Game11_Time time = clock.AddComponent<Game11_Time>();
        time.selfSprite = clock.AddComponent<SpriteRenderer>();
        time.allSprite = Host.Sprites(10);
        time.boom = boom;
        for (int i = 0; i < 2; i++)
        {
            GameObject wire = Host.Obj(i == 0 ? "redwire" : "bluewire", null, i, 2);
            BoxCollider2D wireCollider = wire.AddComponent<BoxCollider2D>();
            wireCollider.size = new Vector2(0.2f, 2);
            wireCollider.isTrigger = true;
            if (i == 0)
            {
                Game11_Trigger t = wire.AddComponent<Game11_Trigger>();
                t.redline = Host.Obj("redline"); t.redlinecut = Host.Hidden("redlinecut"); t.boom = boom; t.TimeOver = time;
            }
            else
            {
                Game11_Trigger1 t = wire.AddComponent<Game11_Trigger1>();
                t.buleline = Host.Obj("blueline"); t.bulelinecut = Host.Hidden("bluelinecut"); t.boom = boom; t.TimeOver = time;
            }
        }
        touch = Host.Obj("touch", null, -2, 2);
        touch.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
        touch.AddComponent<Rigidbody2D>();
        touch.AddComponent<Game11_touch>();
        Engine.Frame(0.02f);
    }

    /// <summary>
    /// Keys are found by name, not position, so typing still works after they shuffle.
    /// </summary>
    void Type(string code) { foreach (char k in code) Host.Touch(G.Tap, GameObject.Find("keypad/" + Keypad.Name(k))); }

    /// <summary>
    /// The panel opens to 0.6. Code 684532 plus enter shows the win screen within 0.5 s, and nine
    /// more seconds bring neither the boom nor defeat.
    /// </summary>
    [Fact]
    public void TheCodeFromTheTaskTypedOnTheMovingKeysDefusesTheBomb()
    {
        Scene();
        Host.Touch(G.Tap, box);
        Host.Frames(0.5f);
        Assert.Equal(0.6f, mima.transform.localScale.x, 3);
        Type("684532e");
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Host.Frames(9);
        Assert.False(boom.activeSelf);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>
    /// After one digit, the ten keys hold the same set of positions, compared sorted by x then y,
    /// in a new order. Six digits are kept, so the 7 is dropped. A wrong code shows boom at once,
    /// plays game11_boom and brings defeat.
    /// </summary>
    [Fact]
    public void TheKeysShuffleAfterEachDigitSixAreKeptAndAWrongCodeExplodes()
    {
        Scene();
        Vector3[] places = keys.Take(10).Select(k => k.transform.localPosition).ToArray();
        Type("1");
        Assert.Equal(places.OrderBy(p => p.x).ThenBy(p => p.y), keys.Take(10).Select(k => k.transform.localPosition).OrderBy(p => p.x).ThenBy(p => p.y));
        Assert.NotEqual(places, keys.Take(10).Select(k => k.transform.localPosition));
        Type("234567");
        Assert.Equal("123456", input.Mem);
        Type("c");
        Assert.Empty(input.Mem);
        Assert.DoesNotContain(input.selfR, r => r.gameObject.activeSelf);
        Type("6845e");
        Assert.True(boom.activeSelf);
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.Contains("game11_boom", Engine.playedClips);
    }

    /// <summary>
    /// At 4.5 s the clock shows sprite 5. Paused time does not count: about 8.9 s of running time
    /// leaves boom hidden, and about 9.1 s shows it.
    /// </summary>
    [Fact]
    public void TheClockCountsNineSecondsToTheBlastAndStopsWhilePaused()
    {
        Scene();
        Host.Frames(4.5f);
        Assert.Same(clock.GetComponent<Game11_Time>().allSprite[5].sprite, clock.GetComponent<SpriteRenderer>().sprite);
        Host.Click(Host.UI + "pause");
        Host.Frames(6);
        Assert.False(boom.activeSelf);
        Host.Tap(Vector3.zero);
        Host.Frames(4.4f);
        Assert.False(boom.activeSelf);
        Host.Frames(0.2f);
        Assert.True(boom.activeSelf);
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>
    /// Swiping touch from (-2, 2) onto a wire shows its cut object and the boom at once. The defeat
    /// screen arrives only later, within 0.9 s.
    /// </summary>
    [Theory]
    [InlineData("redwire", "redlinecut")]
    [InlineData("bluewire", "bluelinecut")]
    public void SwipingAcrossAWireCutsItAndTheBombGoesOffHalfASecondLater(string wire, string cut)
    {
        Scene();
        Host.Drag(touch, GameObject.Find(wire).transform.position, start: G.SwipeStart, move: G.Swipe, end: G.SwipeEnd);
        Assert.True(GameObject.Find(cut).activeSelf && boom.activeSelf);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Host.Frames(0.9f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}

public class Game12Tests
{
    GameObject thief, money, caught, obstacle;
    Game12_police police;
    Game12_police1 police1;

    /// <summary>
    /// Level 16. The 0.4-wide thief box starts at the origin. Triggers detri (0, 1), defeat1 (0,
    /// -1), defeat (1, 0) and win (-2, 0) surround it. Two police stand above with torches and
    /// hidden turn objects. Common_button moves the thief with the W, S, A, D keys.
    /// </summary>
    void Scene()
    {
        Host.Level("g12", 16);
        thief = Host.Box("thief", 0, 0, 0.4f, 0.4f, body: true);
        Game12_thief t = thief.AddComponent<Game12_thief>();
        t.money = money = Host.Obj("money", null, 0, 1);
        t.sd = caught = Host.Hidden("sd");
        foreach (var spot in new[] { new { name = "detri", x = 0f, y = 1f }, new { name = "defeat1", x = 0f, y = -1f }, new { name = "defeat", x = 1f, y = 0f }, new { name = "win", x = -2f, y = 0f } })
            Host.Box(spot.name, spot.x, spot.y, 0.4f, 0.4f, trigger: true);
        police = Host.Obj("police", null, -3, 3).AddComponent<Game12_police>();
        police1 = Host.Obj("police1", null, 3, 3.5f).AddComponent<Game12_police1>();
        police.gameObject.AddComponent<SpriteRenderer>().sprite = new Sprite();
        police1.gameObject.AddComponent<SpriteRenderer>().sprite = new Sprite();
        police.shoudian1 = Host.Obj("torch"); police.shoudian1.AddComponent<SpriteRenderer>();
        police1.shoudian = Host.Obj("torch1");
        police.TurnP = Host.Hidden("turn"); police1.TurnP = Host.Hidden("turn1");
        t.Police1 = police.gameObject; t.Police2 = police1.gameObject;
        Host.Obj("buttons").AddComponent<Common_button>().theif = thief;
        Keypad.Keys("WSAD", 1.5f);
        obstacle = Host.Box("touchobstacle", -4, 2);
        obstacle.AddComponent<Game12_touch>().thief = t;
        Engine.Frame(0.02f);
    }

    /// <summary>
    /// Each press is half a step, so four A presses reach win at x = -2 with the money untouched.
    /// </summary>
    [Fact]
    public void LeavingByThePolicesRoadWithoutTheMoneyWins()
    {
        Scene();
        Keypad.Press("AAAA");
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Assert.True(money.activeSelf);
    }

    /// <summary>
    /// Visiting defeat1 and defeat while the money is there does nothing. WW takes the money at
    /// detri, and SSSS walks back to defeat1; within a second both police are at x = 0 and turned.
    /// WWD stops at (0.5, 0), and the last D reaches defeat, shows sd and brings defeat.
    /// </summary>
    [Fact]
    public void TheAlarmAndTheGuardsAtTheExitCountOnlyOnceTheMoneyIsTaken()
    {
        Scene();
        Keypad.Press("SSWWDDAA");
        Assert.False(police.TurnP.activeSelf || caught.activeSelf);
        Keypad.Press("WW");
        Assert.False(money.activeSelf);
        Keypad.Press("SSSS");
        Host.Frames(1);
        Assert.Equal(0, police.transform.position.x, 3);
        Assert.Equal(0, police1.transform.position.x, 3);
        Assert.True(police.TurnP.activeSelf && police1.TurnP.activeSelf);
        Keypad.Press("WWD");
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Keypad.Press("D");
        Assert.True(caught.activeSelf);
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>
    /// W then D put the thief at (0.5, 0.5). Four taps leave the obstacle, and the fifth destroys
    /// it.
    /// </summary>
    [Fact]
    public void EachTapIsHalfAStepAndTheObstacleBreaksOnTheFifthTap()
    {
        Scene();
        Keypad.Press("WD");
        Assert.Equal(new Vector3(0.5f, 0.5f, 0), thief.transform.position);
        for (int i = 0; i < 4; i++) Host.Touch(G.Tap, obstacle);
        Assert.True(obstacle != null);
        Host.Touch(G.Tap, obstacle);
        Assert.True(obstacle == null);
    }
}
