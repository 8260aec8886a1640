using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using G = EasyTouch.GestureType;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The engine's part in the tests: a fresh scene and save folder, objects, clicks, taps and drags.</summary>
static class Host
{
    /// <summary>Empties the scene and points the game at an empty save folder.</summary>
    public static string Fresh()
    {
        Engine.Reset();
        Engine.Seed(1);
        // One save folder for the whole run, emptied for each test.
        string dir = Path.Combine(Path.GetTempPath(), "game-tests-" + System.Environment.ProcessId);
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        Directory.CreateDirectory(dir);
        Application.persistentDataPath = dir;
        AudioMgr.Instance.Audios.Clear();
        AudioMgr.Instance.openbuff = false;
        AdController.Instance.isReady = false;
        return dir;
    }

    /// <summary>The object that lives across scenes, as the first scene holds it; its Awake loads the configs.</summary>
    public static EventManager Manager()
    {
        var go = new GameObject("EventManager");
        go.AddComponent<dontDes>();
        return go.AddComponent<EventManager>();
    }

    /// <summary>A level's scene as the game opens it: the object that lives across scenes (the configs loaded),
    /// nowlevel saved, and the shared in-game UI with the object tagged LevelId, started by one frame.</summary>
    public static void Level(string levelId, int nowlevel = 0, int language = (int)LocalizationState.Chinese)
    {
        Fresh();
        Scenes.RegisterAssets();
        Manager();
        Clips(Scenes.Clips);
        DataMgr.Instance.SoundMem.LocalizationId = language;
        DataMgr.Instance.LevelMem.nowlevel = nowlevel;
        DataMgr.Instance.SaveData();
        Scenes.GameUI(levelId);
        Engine.Frame(0.02f);
    }

    /// <summary>Clips the AudioMgr can play by name.</summary>
    public static void Clips(params string[] names) { foreach (string n in names) AudioMgr.Instance.Audios.Add(new AudioClip(n)); }

    public const string UI = "UI Root/UIParent/GameScene/";
    public static Vector3 At(string path) { return GameObject.Find(path).transform.localPosition; }

    /// <summary>The text of the label at the path under UI Root/UIParent.</summary>
    public static string Label(string path) { return GameObject.Find("UI Root/UIParent/" + path).GetComponent<UILabel>().text; }

    /// <summary>The win and defeat screens' places, (0,0,0) once shown.</summary>
    public static Vector3 WinScreen { get { return At(UI + "Win"); } }
    public static Vector3 DefeatScreen { get { return At(UI + "Defeat"); } }

    public static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0)
    {
        return Scenes.Child(name, parent, x, y);
    }

    /// <summary>An object made inactive, as the inspector leaves what a script shows later.</summary>
    public static GameObject Hidden(string name, GameObject parent = null, float x = 0, float y = 0)
    {
        GameObject go = Obj(name, parent, x, y);
        go.SetActive(false);
        return go;
    }

    /// <summary>An object with a box collider (3D) of w by h, as a trigger and with a rigidbody if asked.</summary>
    public static GameObject Box(string name, float x, float y, float w = 1, float h = 1, bool trigger = false, bool body = false, GameObject parent = null)
    {
        GameObject go = Obj(name, parent, x, y);
        BoxCollider box = go.AddComponent<BoxCollider>();
        box.size = new Vector3(w, h, 1);
        box.isTrigger = trigger;
        if (body) go.AddComponent<Rigidbody>();
        return go;
    }

    /// <summary>An object with a renderer holding a new sprite of its name.</summary>
    public static SpriteRenderer Sprite(string name, bool hidden = false)
    {
        SpriteRenderer r = (hidden ? Hidden(name) : Obj(name)).AddComponent<SpriteRenderer>();
        r.sprite = new Sprite { name = name };
        return r;
    }

    /// <summary>n of them named prefix0, prefix1 ..., as the inspector's arrays of digit or dice pictures.</summary>
    public static SpriteRenderer[] Sprites(int n, string prefix = "s", bool hidden = false)
    {
        return Enumerable.Range(0, n).Select(i => Sprite(prefix + i, hidden)).ToArray();
    }

    /// <summary>An NGUI click on the object at the path.</summary>
    public static void Click(string path)
    {
        GameObject go = GameObject.Find(path);
        UIEventListener.Get(go).onClick(go);
    }

    /// <summary>A mouse press on the world point, seen by raycasting scripts during one frame.</summary>
    public static void Tap(Vector3 world)
    {
        Engine.SetMouse(Engine.ScreenPoint(world), true);
        Engine.Frame(0.02f);
    }

    /// <summary>A mouse tap on the world point or where the object is, then the tap routers' input lock runs out.</summary>
    public static void Press(Vector3 world, float wait = 0.2f) { Tap(world); Frames(wait); }
    public static void Press(GameObject go, float wait = 0.2f) { Press(go.transform.position, wait); }

    /// <summary>The object whose enabled 3D collider is under the world point, as EasyTouch picks it.</summary>
    public static GameObject Picked(Vector3 at)
    {
        RaycastHit hit;
        return Physics.Raycast(Camera.main.ScreenPointToRay(Engine.ScreenPoint(at)), out hit) ? hit.collider.gameObject : null;
    }

    /// <summary>An EasyTouch gesture on the object, where it is or at the world point given, then one frame.</summary>
    public static void Touch(G type, GameObject go, Vector3? at = null)
    {
        Vector3 p = Engine.ScreenPoint(at ?? go.transform.position);
        EasyTouch.Raise(type, go, p, p);
        Engine.Frame(0.02f);
    }

    /// <summary>The same on what EasyTouch picks at the world point, nothing where no enabled collider is.</summary>
    public static void Touch(G type, Vector3 at) { Touch(type, Picked(at), at); }

    /// <summary>A finger drags the object to the world point, from where it is or from the point given, rests
    /// there a moment and lets go unless release is false.</summary>
    public static void Drag(GameObject go, Vector3 to, Vector3? from = null, bool release = true, G start = G.DragStart, G move = G.Drag, G end = G.DragEnd)
    {
        Vector3 s = Engine.ScreenPoint(from ?? go.transform.position), e = Engine.ScreenPoint(to);
        EasyTouch.Raise(start, go, s, s);
        EasyTouch.Raise(move, go, s, e);
        Frames(0.1f);
        if (release) EasyTouch.Raise(end, go, s, e);
        Engine.Frame(0.02f);
    }

    public static void Frames(float seconds) { Engine.Run(seconds, 0.02f); }
}
