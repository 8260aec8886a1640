using System.Linq;
using UnityEngine;
using Xunit;
using G = EasyTouch.GestureType;

/// <summary>Scene pieces and touches for levels 9–16: EasyTouch picks the collider under the finger.</summary>
static class Play9
{
    public static GameObject Box(string name, float x, float y, GameObject parent = null, float size = 1)
    {
        GameObject go = Host.Obj(name, parent, x, y);
        go.AddComponent<BoxCollider>().size = new Vector3(size, size, 1);
        return go;
    }

    public static GameObject Hidden(string name, GameObject parent = null)
    {
        GameObject go = Host.Obj(name, parent);
        go.SetActive(false);
        return go;
    }

    /// <summary>Renderers holding distinct sprites, as the inspector's arrays of digit or dice pictures.</summary>
    public static SpriteRenderer[] Sprites(int n, bool hidden = false)
    {
        return Enumerable.Range(0, n).Select(i =>
        {
            SpriteRenderer r = (hidden ? Hidden("s" + i) : Host.Obj("s" + i)).AddComponent<SpriteRenderer>();
            r.sprite = new Sprite();
            return r;
        }).ToArray();
    }

    public static void Clips(params string[] names) { foreach (string n in names) AudioMgr.Instance.Audios.Add(new AudioClip(n)); }

    public static GameObject Picked(Vector3 at)
    {
        RaycastHit hit;
        return Physics.Raycast(Camera.main.ScreenPointToRay(Engine.ScreenPoint(at)), out hit) ? hit.collider.gameObject : null;
    }

    public static void Touch(G type, Vector3 at)
    {
        EasyTouch.Raise(type, Picked(at), Engine.ScreenPoint(at), Engine.ScreenPoint(at));
        Engine.Frame(0.02f);
    }

    public static void Touch(G type, GameObject go) { Touch(type, go.transform.position); }

    /// <summary>A finger put down on from, moved to to, held there for a moment and lifted.</summary>
    public static void Drag(Vector3 from, Vector3 to, G start = G.DragStart, G move = G.Drag, G end = G.DragEnd)
    {
        GameObject picked = Picked(from);
        Vector2 s = Engine.ScreenPoint(from), e = Engine.ScreenPoint(to);
        EasyTouch.Raise(start, picked, s, s);
        EasyTouch.Raise(move, picked, s, e);
        Host.Frames(0.1f);
        EasyTouch.Raise(end, picked, s, e);
        Engine.Frame(0.02f);
    }

    public static string Label(string path) { return GameObject.Find("UI Root/UIParent/" + path).GetComponent<UILabel>().text; }
}

public class Game13Tests
{
    GameObject black, lightoff, lighton, sleeper, normal, anger, item, user;
    Game13_Timer timer;
    Game13_sleep sleep;

    void Scene()
    {
        Host.Level("g13", 9);
        Play9.Clips("game13_hit");
        Game13_lightbuff light = Host.Obj("lightbuff").AddComponent<Game13_lightbuff>();
        black = Host.Obj("black");
        black.AddComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0);
        light.lightoff = lightoff = Play9.Box("lightoff", 4, 2);
        light.lighton = lighton = Play9.Box("lighton", 4, 2);
        lighton.SetActive(false);
        foreach (GameObject s in new[] { lightoff, lighton })
        {
            Game13_touch t = s.AddComponent<Game13_touch>();
            t.lightbuff = light.gameObject;
            t.blackbuff = black;
        }
        sleeper = Play9.Box("Sleeper", 0, 0, null, 2);
        sleep = sleeper.AddComponent<Game13_sleep>();
        sleep.T1 = Host.Obj("T1", sleeper); sleep.T2 = Host.Obj("T2", sleeper); sleep.T3 = Host.Obj("T3", sleeper); sleep.T4 = Host.Obj("T4", sleeper);
        normal = Play9.Hidden("Normal");
        anger = Play9.Hidden("Anger");
        anger.AddComponent<Game13_anger>();
        timer = Host.Obj("timer").AddComponent<Game13_Timer>();
        timer.timer6 = Host.Obj("timer6"); timer.timer10 = Play9.Hidden("timer10"); timer.InputBox = Play9.Hidden("input"); timer.Hide = Host.Obj("hide");
        item = Play9.Box("item", -3, 0);
        item.tag = "game13_use";
        item.GetComponent<BoxCollider>().isTrigger = true;
        item.AddComponent<Rigidbody>();
        user = Play9.Hidden("user");
        user.AddComponent<Animator>();
        Game13_self self = user.AddComponent<Game13_self>();
        self.Anger = anger; self.Sleeper = sleeper; self.self = item;
        item.AddComponent<Game13_use>().user = user;
        Game13_black b = black.AddComponent<Game13_black>();
        b.bufflight = new[] { lightoff, lighton }; b.setoffOb = new[] { item };
        b.Sleeper = sleeper; b.Normal = normal; b.Anger = anger; b.Timer = timer.gameObject; b.lightbuff = light.gameObject;
        Engine.Frame(0.02f);
    }

    [Fact]
    public void AfterFourSecondsInTheDarkTheFriendWakesAndTheQuestionShows()
    {
        Scene();
        Play9.Touch(G.Tap, lightoff);
        Assert.True(lighton.activeSelf);
        Assert.Null(GameObject.Find("UI Root/UIParent/Mission1/FTg23_1"));
        Play9.Drag(item.transform.position, sleeper.transform.position);
        Assert.Equal(new Vector3(-3, 0, 0), item.transform.position);
        Host.Frames(3.7f);
        Assert.False(normal.activeSelf);
        Host.Frames(0.2f);
        Assert.True(normal.activeSelf && timer.timer10.activeSelf && timer.InputBox.activeSelf);
        Assert.False(sleeper.activeSelf || anger.activeSelf || timer.timer6.activeSelf);
        Assert.Equal(Vector3.zero, GameObject.Find("UI Root/UIParent/Mission1/FTg23_2").transform.localPosition);
        Assert.Equal("大壮睡了多久？", Play9.Label("Mission1/FTg23_2"));
        Host.Frames(1);
        Assert.Equal(0, black.GetComponent<SpriteRenderer>().color.a);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
    }

    [Fact]
    public void TheLightOnBeforeFourSecondsAngersHimAndTheSwitchesStop()
    {
        Scene();
        Play9.Touch(G.Tap, lightoff);
        Host.Frames(2);
        Play9.Touch(G.Tap, lighton);
        Assert.True(anger.activeSelf);
        Assert.False(normal.activeSelf || sleeper.activeSelf);
        Play9.Touch(G.Tap, lightoff);
        Assert.False(lighton.activeSelf);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.False(timer.timer10.activeSelf);
    }

    [Fact]
    public void TheItemLetGoOnTheSleeperHitsHimAndHeWakesAngry()
    {
        Scene();
        Host.Frames(0.76f);
        Assert.True(sleep.T1.activeSelf && !sleep.T2.activeSelf && !sleep.T4.activeSelf);
        Host.Frames(0.75f);
        Assert.True(sleep.T2.activeSelf && !sleep.T1.activeSelf);
        Play9.Drag(item.transform.position, new Vector3(-3, 2.5f, 0));
        Assert.True(item.activeSelf);
        Play9.Drag(item.transform.position, new Vector3(0.5f, 0, 0));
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
    static GameObject Tip(int i) { return GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip" + i); }

    [Fact]
    public void TheTaskShowsAndOnlyTheSkipHintEndsTheLevel()
    {
        Host.Level("g4", 10);
        DataMgr.Instance.LevelMem.levelnum = 10;
        Assert.Equal("来道小学数学题开心一下。", Play9.Label("Mission1/FTg23_1"));
        Host.Frames(5);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        Host.Click(GameObject.Find("UI Root/UIParent/GameScene/tip"));
        Host.Frames(0.6f);
        Host.Click(Tip(3));
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Assert.Equal(11, DataMgr.Instance.LevelMem.levelnum);
        Assert.Equal(3, DataMgr.Instance.TipMem.tipnum);
    }

    [Fact]
    public void HintsCostOneAndTwoOnceAndShowTheFruitHints()
    {
        Host.Level("g4", 10);
        Host.Click(Tip(1));
        GameObject text1 = GameObject.Find("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1text");
        Assert.Equal("仔细的看看每个水果。", text1.GetComponentInChildren<UILabel>().text);
        Host.Click(Tip(2));
        Assert.False(text1.activeSelf);
        Assert.Equal("并不是每份香蕉都是一样的。", Play9.Label("GameScene/tippanel/tipmenu/tip2text/FTg23_1"));
        Host.Click(Tip(1));
        Host.Click(Tip(2));
        Assert.Equal(3, DataMgr.Instance.TipMem.tipnum);
    }
}

public class Game14Tests
{
    [Fact]
    public void AnAnimalIsDraggedByItsGrabPointAndLetGoWithASound()
    {
        Host.Level("g14", 11);
        Play9.Clips("drag_end");
        GameObject hen = Play9.Box("hen", -2, 0), rabbit = Play9.Box("rabbit", 2, 0);
        foreach (GameObject a in new[] { hen, rabbit }) { a.tag = "game14move"; a.AddComponent<Game14_touch>(); }
        Host.Frames(0.1f);
        Assert.Equal("屏幕中有多少腿？", Play9.Label("Mission1/FTg23_1"));
        Play9.Drag(new Vector3(2.3f, 0.2f, 0), new Vector3(0.3f, -1.8f, 0));
        Assert.Equal(new Vector3(0, -2, 0), rabbit.transform.position);
        Assert.Equal(new Vector3(-2, 0, 0), hen.transform.position);
        Assert.Contains("drag_end", Engine.playedClips);
        Host.Frames(1);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
    }
}

public class Game16Tests
{
    GameObject cup, point, min, max, door, open;
    SpriteRenderer[] big, small;

    void Scene()
    {
        Host.Level("g16", 12);
        Play9.Clips("game16_start", "drag_end");
        cup = Host.Obj("cup");
        point = Host.Obj("point", null, 0, -1);
        point.AddComponent<SpriteRenderer>();
        big = Play9.Sprites(3);
        small = Play9.Sprites(3);
        min = Play9.Box("min", -2, -3);
        max = Play9.Box("max", 2, -3);
        foreach (GameObject m in new[] { min, max })
        {
            Game16_button b = m.AddComponent<Game16_button>();
            b.obj = cup; b.point = point; b.min = min; b.max = max; b.sr1 = big; b.sr2 = small;
            b.enabled = false;
        }
        Game16_start start = Host.Obj("start").AddComponent<Game16_start>();
        start.min = min; start.max = max;
        door = Play9.Box("door", 4, 0);
        open = Play9.Hidden("dooropen");
        door.AddComponent<Game16_door>().doorOpen = open;
        Engine.Frame(0.02f);
    }

    Sprite Point { get { return point.GetComponent<SpriteRenderer>().sprite; } }

    [Fact]
    public void BettingOnSmallShowsASmallPointAndLosesWhenTheCupRises()
    {
        Scene();
        Host.Frames(1);
        Play9.Touch(G.Tap, min);
        Assert.Contains(Point, small.Select(s => s.sprite));
        Host.Frames(1);
        Assert.Equal(1.5f, cup.transform.position.y);
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    [Fact]
    public void TheBetsOpenAfterOneSecondPulsingAndTakeOneChoice()
    {
        Scene();
        Assert.Contains("game16_start", Engine.playedClips);
        Play9.Touch(G.Tap, max);
        Assert.Null(Point);
        Host.Frames(1.52f);
        Assert.InRange(max.transform.localScale.x, 1.05f, 1.1f);
        Play9.Touch(G.Tap, max);
        Sprite shown = Point;
        Assert.Contains(shown, big.Select(s => s.sprite));
        Play9.Touch(G.Tap, min);
        Assert.Same(shown, Point);
    }

    [Fact]
    public void ADoubleTapOpensTheDoorOnceAndNothingWins()
    {
        Scene();
        Play9.Touch(G.Tap, door);
        Assert.False(open.activeSelf);
        Play9.Touch(G.DoubleTap, door);
        Assert.True(open.activeSelf);
        Assert.Null(Play9.Picked(door.transform.position));
        Host.Frames(3);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
    }
}

public class Game9Tests
{
    GameObject box, panel;
    Game9_Input input;

    void Scene()
    {
        Host.Level("g9", 13);
        panel = Host.Obj("mima", null, 0, -1);
        panel.AddComponent<Game9_Mima>();
        input = Host.Obj("input").AddComponent<Game9_Input>();
        input.SpriteR = Play9.Sprites(10);
        input.selfR = Play9.Sprites(4, true);
        box = Play9.Box("game9box", 0, 2, null, 2);
        box.AddComponent<Game9_box>().Mima = panel;
        string[] keys = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "c", "enter" };
        for (int i = 0; i < keys.Length; i++)
            Play9.Box(keys[i], -5.5f + i, 0, panel).AddComponent<Game9_box>().InputGo = input.gameObject;
        panel.transform.localScale = Vector3.zero;
        Engine.Frame(0.02f);
    }

    void Key(string k) { Play9.Touch(G.Tap, GameObject.Find("mima/" + k)); }

    [Fact]
    public void TheBoxOpensTheCodePanelAndAnyCodeEnteredLoses()
    {
        Scene();
        Play9.Touch(G.Tap, box);
        Host.Frames(0.5f);
        Assert.Equal(0.7f, panel.transform.localScale.x, 3);
        foreach (string k in new[] { "1", "9", "8", "7" }) Key(k);
        Assert.Same(input.SpriteR[9].sprite, input.selfR[1].sprite);
        Key("enter");
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    [Fact]
    public void TheCodeTakesFourDigitsAndCClearsIt()
    {
        Scene();
        Play9.Touch(G.Tap, box);
        Assert.Null(Play9.Picked(box.transform.position));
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
    GameObject lift, door, open, player2, player3;

    void Scene()
    {
        Host.Level("g26", 14);
        lift = Host.Obj("shengluo", null, 0, 2);
        lift.AddComponent<Rigidbody>();
        GameObject tribox = Play9.Box("tribox", 0, 0, lift, 0.4f);
        tribox.AddComponent<Rigidbody>();
        GameObject ctrl = Host.Obj("buttons");
        Game26_touch2 buttons = ctrl.AddComponent<Game26_touch2>();
        ctrl.AddComponent<Game26_button>();
        foreach (string k in new[] { "A", "W", "S", "D", "enter" }) Play9.Box(k, "AWSDe".IndexOf(k[0]) - 2, -3, null, 0.8f);
        Game26_move move = lift.AddComponent<Game26_move>();
        move.pos = new[] { Host.Obj("top", null, 0, 2).transform, Host.Obj("right", null, 2, 2).transform, Host.Obj("bottom", null, 0, 0.2f).transform };
        move.dianti = ctrl;
        buttons.dianti = move;
        Game26_Player p = Host.Obj("player", null, -2, 2).AddComponent<Game26_Player>();
        p.gameObject.AddComponent<SpriteRenderer>();
        p.pics = Play9.Sprites(1);
        p.Player = Host.Obj("Player");
        p.Player1 = Play9.Hidden("Player1"); p.Player2 = player2 = Play9.Hidden("Player2"); p.Player3 = player3 = Play9.Hidden("Player3");
        p.Player4 = Host.Obj("Player4");
        p.shengluo = lift;
        p.empty = Host.Obj("empty");
        p.door = open = Play9.Hidden("dooropen");
        door = Play9.Box("door", -4, 0);
        p.T1 = new[] { lift.transform, Host.Obj("ground", null, 0, -2).transform };
        p.T2 = new[] { Host.Obj("roof", null, 0, 4).transform };
        p.T3 = new[] { door.transform };
        buttons.Player = p.gameObject;
        GameObject edge = Play9.Box("edge", 2, 2);
        edge.GetComponent<BoxCollider>().isTrigger = true;
        foreach (GameObject g in new[] { door, edge })
        {
            Game26_touch t = g.AddComponent<Game26_touch>();
            t.Player = p.gameObject; t.shengluo = move; t.test = buttons;
        }
        Engine.Frame(0.02f);
    }

    void Press(string keys)
    {
        foreach (char k in keys)
        {
            Host.Tap(GameObject.Find(k == 'e' ? "enter" : k.ToString()).transform.position);
            Host.Frames(0.6f);
        }
    }

    [Fact]
    public void DoubleTappingTheStairsDoorWalksTaotaoHome()
    {
        Scene();
        Play9.Touch(G.DoubleTap, door);
        Host.Frames(2);
        Assert.True(open.activeSelf);
        Host.Frames(1);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    [Fact]
    public void TheLiftStaysInItsShaftMovingItShutsTheDoorAndEnterCountsOnlyAtTheBottom()
    {
        Scene();
        Press("AW");
        Assert.Equal(new Vector3(0, 2, 0), lift.transform.position);
        Press("D");
        Assert.Equal(0.5f, lift.transform.position.x, 1);
        Play9.Touch(G.DoubleTap, door);
        Press("e");
        Press("S");
        Assert.Equal(2, lift.transform.position.y, 3);
        Host.Frames(6);
        Assert.False(open.activeSelf);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
    }

    [Theory]
    [InlineData("SSSS", "Player2")]
    [InlineData("DDDDSSSS", "Player3")]
    public void TakingTheLiftDownEndsInAFall(string keys, string fallen)
    {
        Scene();
        Press(keys);
        Assert.Equal(0.2f, lift.transform.position.y, 3);
        Press("e");
        Host.Frames(5.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.Equal(fallen, new[] { player2, player3 }.Single(p => p.activeSelf).name);
    }
}

public class Game11Tests
{
    GameObject box, mima, boom, clock, touch;
    GameObject[] keys;
    Game11_Input input;

    void Scene()
    {
        Host.Level("g11", 15);
        Play9.Clips("game9_cut", "game11_boom");
        boom = Play9.Hidden("boom");
        mima = Host.Obj("mima", null, -4, 0);
        mima.transform.localScale = Vector3.zero;
        mima.AddComponent<Game11_Mima>();
        box = Play9.Box("game1box", -4, 2);
        box.AddComponent<Game11_box>().Mima = mima;
        input = Host.Obj("input").AddComponent<Game11_Input>();
        input.SpriteR = Play9.Sprites(10);
        input.selfR = Play9.Sprites(6, true);
        input.numsPos = new Vector3[10];
        input.cards = new System.Collections.Generic.List<int>();
        input.boom = boom;
        GameObject pad = Host.Obj("keypad", null, 0, -1.5f);
        keys = Enumerable.Range(0, 12).Select(i => Play9.Box(i < 10 ? i.ToString() : i == 10 ? "c" : "enter", i % 6 - 2.5f, -(i / 6), pad, 0.9f)).ToArray();
        input.numTrans = keys.Take(10).Select(k => k.transform).ToList();
        foreach (GameObject k in keys) k.AddComponent<Game11_box>().InputGo = input.gameObject;
        clock = Host.Obj("clock", null, 4, 3);
        Game11_Time time = clock.AddComponent<Game11_Time>();
        time.selfSprite = clock.AddComponent<SpriteRenderer>();
        time.allSprite = Play9.Sprites(10);
        time.boom = boom;
        for (int i = 0; i < 2; i++)
        {
            GameObject wire = Host.Obj(i == 0 ? "redwire" : "bluewire", null, i, 2);
            wire.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 2);
            wire.GetComponent<BoxCollider2D>().isTrigger = true;
            if (i == 0)
            {
                Game11_Trigger t = wire.AddComponent<Game11_Trigger>();
                t.redline = Host.Obj("redline"); t.redlinecut = Play9.Hidden("redlinecut"); t.boom = boom; t.TimeOver = time;
            }
            else
            {
                Game11_Trigger1 t = wire.AddComponent<Game11_Trigger1>();
                t.buleline = Host.Obj("blueline"); t.bulelinecut = Play9.Hidden("bluelinecut"); t.boom = boom; t.TimeOver = time;
            }
        }
        touch = Host.Obj("touch", null, -2, 2);
        touch.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
        touch.AddComponent<Rigidbody2D>();
        touch.AddComponent<Game11_touch>();
        Engine.Frame(0.02f);
    }

    void Type(string code) { foreach (char k in code) Play9.Touch(G.Tap, GameObject.Find("keypad/" + (k == 'e' ? "enter" : k.ToString()))); }

    [Fact]
    public void TheCodeFromTheTaskTypedOnTheMovingKeysDefusesTheBomb()
    {
        Scene();
        Play9.Touch(G.Tap, box);
        Host.Frames(0.5f);
        Assert.Equal(0.6f, mima.transform.localScale.x, 3);
        Type("684532e");
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Host.Frames(9);
        Assert.False(boom.activeSelf);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
    }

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

    [Fact]
    public void TheClockCountsNineSecondsToTheBlastAndStopsWhilePaused()
    {
        Scene();
        Host.Frames(4.5f);
        Assert.Same(clock.GetComponent<Game11_Time>().allSprite[5].sprite, clock.GetComponent<SpriteRenderer>().sprite);
        Host.Click(GameObject.Find("UI Root/UIParent/GameScene/pause"));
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

    [Theory]
    [InlineData("redwire", "redlinecut")]
    [InlineData("bluewire", "bluelinecut")]
    public void SwipingAcrossAWireCutsItAndTheBombGoesOffHalfASecondLater(string wire, string cut)
    {
        Scene();
        Play9.Drag(touch.transform.position, GameObject.Find(wire).transform.position, G.SwipeStart, G.Swipe, G.SwipeEnd);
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

    void Scene()
    {
        Host.Level("g12", 16);
        thief = Play9.Box("thief", 0, 0, null, 0.4f);
        thief.AddComponent<Rigidbody>();
        Game12_thief t = thief.AddComponent<Game12_thief>();
        t.money = money = Host.Obj("money", null, 0, 1);
        t.sd = caught = Play9.Hidden("sd");
        foreach (var z in new[] { new { n = "detri", x = 0f, y = 1f }, new { n = "defeat1", x = 0f, y = -1f }, new { n = "defeat", x = 1f, y = 0f }, new { n = "win", x = -2f, y = 0f } })
            Play9.Box(z.n, z.x, z.y, null, 0.4f).GetComponent<BoxCollider>().isTrigger = true;
        police = Host.Obj("police", null, -3, 3).AddComponent<Game12_police>();
        police1 = Host.Obj("police1", null, 3, 3.5f).AddComponent<Game12_police1>();
        police.gameObject.AddComponent<SpriteRenderer>().sprite = new Sprite();
        police1.gameObject.AddComponent<SpriteRenderer>().sprite = new Sprite();
        police.shoudian1 = Host.Obj("torch"); police.shoudian1.AddComponent<SpriteRenderer>();
        police1.shoudian = Host.Obj("torch1");
        police.TurnP = Play9.Hidden("turn"); police1.TurnP = Play9.Hidden("turn1");
        t.Police1 = police.gameObject; t.Police2 = police1.gameObject;
        Host.Obj("buttons").AddComponent<Common_button>().theif = thief;
        foreach (string k in new[] { "W", "S", "A", "D" }) Play9.Box(k, "WSAD".IndexOf(k) + 1.5f, -3, null, 0.8f);
        obstacle = Play9.Box("touchobstacle", -4, 2);
        obstacle.AddComponent<Game12_touch>().thief = t;
        Engine.Frame(0.02f);
    }

    void Walk(string keys)
    {
        foreach (char k in keys)
        {
            Host.Tap(GameObject.Find(k.ToString()).transform.position);
            Host.Frames(0.6f);
        }
    }

    [Fact]
    public void LeavingByThePolicesRoadWithoutTheMoneyWins()
    {
        Scene();
        Walk("AAAA");
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Assert.True(money.activeSelf);
    }

    [Fact]
    public void TheAlarmAndTheGuardsAtTheExitCountOnlyOnceTheMoneyIsTaken()
    {
        Scene();
        Walk("SSWWDDAA");
        Assert.False(police.TurnP.activeSelf || caught.activeSelf);
        Walk("WW");
        Assert.False(money.activeSelf);
        Walk("SSSS");
        Host.Frames(1);
        Assert.Equal(0, police.transform.position.x, 3);
        Assert.Equal(0, police1.transform.position.x, 3);
        Assert.True(police.TurnP.activeSelf && police1.TurnP.activeSelf);
        Walk("WWD");
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Walk("D");
        Assert.True(caught.activeSelf);
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    [Fact]
    public void EachTapIsHalfAStepAndTheObstacleBreaksOnTheFifthTap()
    {
        Scene();
        Walk("WD");
        Assert.Equal(new Vector3(0.5f, 0.5f, 0), thief.transform.position);
        for (int i = 0; i < 4; i++) Play9.Touch(G.Tap, obstacle);
        Assert.True(obstacle != null);
        Play9.Touch(G.Tap, obstacle);
        Assert.True(obstacle == null);
    }
}
