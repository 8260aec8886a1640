using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The engine's part in the tests: a fresh scene and save folder, objects, clicks and taps.</summary>
static class Host
{
    /// <summary>Empties the scene and points the game at an empty save folder.</summary>
    public static string Fresh()
    {
        Engine.Reset();
        Engine.Seed(1);
        string dir = Path.Combine(Path.GetTempPath(), "game-tests-" + Path.GetRandomFileName());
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
    public static void Level(string levelId, int nowlevel = 0, int language = 1)
    {
        Fresh();
        Scenes.RegisterAssets();
        Manager();
        foreach (string clip in Scenes.Clips) AudioMgr.Instance.Audios.Add(new AudioClip(clip));
        DataMgr.Instance.SoundMem.LocalizationId = language;
        DataMgr.Instance.LevelMem.nowlevel = nowlevel;
        DataMgr.Instance.SaveData();
        Scenes.GameUI(levelId);
        Engine.Frame(0.02f);
    }

    public const string UI = "UI Root/UIParent/GameScene/";
    public static Vector3 At(string path) { return GameObject.Find(path).transform.localPosition; }

    /// <summary>The win and defeat screens' places, (0,0,0) once shown.</summary>
    public static Vector3 WinScreen { get { return GameObject.Find("UI Root/UIParent/GameScene/Win").transform.localPosition; } }
    public static Vector3 DefeatScreen { get { return GameObject.Find("UI Root/UIParent/GameScene/Defeat").transform.localPosition; } }

    public static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    /// <summary>Builds a path of objects under the root, reusing those that exist, and returns the last.</summary>
    public static GameObject Build(string path)
    {
        string[] parts = path.Split('/');
        GameObject current = GameObject.Find(parts[0]) ?? new GameObject(parts[0]);
        for (int i = 1; i < parts.Length; i++)
            current = GameObject.Find(string.Join("/", parts, 0, i + 1)) ?? Obj(parts[i], current);
        return current;
    }

    public static void Click(GameObject go) { UIEventListener.Get(go).onClick(go); }

    /// <summary>A mouse press on the world point, seen by raycasting scripts during one frame.</summary>
    public static void Tap(Vector3 world)
    {
        Engine.SetMouse(Engine.ScreenPoint(world), true);
        Engine.Frame(0.02f);
    }

    public static void Frames(float seconds) { Engine.Run(seconds, 0.02f); }
}
