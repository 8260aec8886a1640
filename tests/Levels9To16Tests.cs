using System.Linq;
using UnityEngine;
using Xunit;
using G = EasyTouch.GestureType;

/// <summary>Scene pieces and touches for levels 9–16: EasyTouch picks the collider under the finger.</summary>
static class Play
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

    /// <summary>Level 9's scene: Host.Level's, with Mission1 an NGUI sprite (Game13_Font clears it).</summary>
    void Scene()
    {
        Host.Fresh();
        Scenes.RegisterAssets();
        Host.Manager();
        DataMgr.Instance.LevelMem.nowlevel = 9;
        DataMgr.Instance.SaveData();
        Scenes.GameUI("g13");
        GameObject.Find("UI Root/UIParent/Mission1").AddComponent<UISprite>();
        Play.Clips("game13_hit");
        Game13_lightbuff light = Host.Obj("lightbuff").AddComponent<Game13_lightbuff>();
        black = Host.Obj("black");
        black.AddComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0);
        light.lightoff = lightoff = Play.Box("lightoff", 4, 2);
        light.lighton = lighton = Play.Box("lighton", 4, 2);
        lighton.SetActive(false);
        foreach (GameObject s in new[] { lightoff, lighton })
        {
            Game13_touch t = s.AddComponent<Game13_touch>();
            t.lightbuff = light.gameObject;
            t.blackbuff = black;
        }
        sleeper = Play.Box("Sleeper", 0, 0, null, 2);
        sleep = sleeper.AddComponent<Game13_sleep>();
        sleep.T1 = Host.Obj("T1", sleeper); sleep.T2 = Host.Obj("T2", sleeper); sleep.T3 = Host.Obj("T3", sleeper); sleep.T4 = Host.Obj("T4", sleeper);
        normal = Play.Hidden("Normal");
        anger = Play.Hidden("Anger");
        anger.AddComponent<Game13_anger>();
        timer = Host.Obj("timer").AddComponent<Game13_Timer>();
        timer.timer6 = Host.Obj("timer6"); timer.timer10 = Play.Hidden("timer10"); timer.InputBox = Play.Hidden("input"); timer.Hide = Host.Obj("hide");
        item = Play.Box("item", -3, 0);
        item.tag = "game13_use";
        item.GetComponent<BoxCollider>().isTrigger = true;
        item.AddComponent<Rigidbody>();
        user = Play.Hidden("user");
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
        Play.Touch(G.Tap, lightoff);
        Assert.True(lighton.activeSelf);
        Assert.Null(GameObject.Find("UI Root/UIParent/Mission1/FTg23_1"));
        Play.Drag(item.transform.position, sleeper.transform.position);
        Assert.Equal(new Vector3(-3, 0, 0), item.transform.position);
        Host.Frames(3.7f);
        Assert.False(normal.activeSelf);
        Host.Frames(0.2f);
        Assert.True(normal.activeSelf && timer.timer10.activeSelf && timer.InputBox.activeSelf);
        Assert.False(sleeper.activeSelf || anger.activeSelf || timer.timer6.activeSelf);
        Assert.Equal(Vector3.zero, GameObject.Find("UI Root/UIParent/Mission1/FTg23_2").transform.localPosition);
        Assert.Equal("大壮睡了多久？", Play.Label("Mission1/FTg23_2"));
        Host.Frames(1);
        Assert.Equal(0, black.GetComponent<SpriteRenderer>().color.a);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
    }

    [Fact]
    public void TheLightOnBeforeFourSecondsAngersHimAndTheSwitchesStop()
    {
        Scene();
        Play.Touch(G.Tap, lightoff);
        Host.Frames(2);
        Play.Touch(G.Tap, lighton);
        Assert.True(anger.activeSelf);
        Assert.False(normal.activeSelf || sleeper.activeSelf);
        Play.Touch(G.Tap, lightoff);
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
        Play.Drag(item.transform.position, new Vector3(-3, 2.5f, 0));
        Assert.True(item.activeSelf);
        Play.Drag(item.transform.position, new Vector3(0.5f, 0, 0));
        Assert.False(item.activeSelf);
        Assert.Equal(new[] { "G13user1" }, user.GetComponent<Animator>().played);
        Assert.Contains("game13_hit", Engine.playedClips);
        user.GetComponent<Game13_self>().Setfalse();
        Assert.Equal(new Vector3(-3, 0, 0), item.transform.position);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}
