/*
 * Drives a scripted run through the game from the outside: it builds each scene with Scenes, steps
 * frames through Engine, clicks buttons by calling their onClick delegates, and prints what the
 * game's objects and saved data show at each stage. Control passes through the logo, the language
 * panel, level select with two swipes, level 1 with three taps on the door, and the move to level
 * 2. Follow must come after each click that changes scene, so the named scene is built before the
 * next lookup. The exit code is 0 only if the run ends in level 2's scene.
 */
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Plays the game's way in as its player would: the title after the logo, a language, level select, level 1
/// and its win. This program only does the engine's part; every result printed comes from the game's code.
/// </summary>
public static class Program
{
    const float Frame = 0.02f;

    public static int Main()
    {
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-example-" + Path.GetRandomFileName());
        Directory.CreateDirectory(Application.persistentDataPath);
        // Must run before any scene is built, because GameUI instantiates the registered Atlas
        // prefab through Resources.Load.
        Scenes.RegisterAssets();

        Scenes.InitScene();
        Engine.Frame(Frame);
        // UI Root starts inactive, and GameObject.Find skips inactive objects, so this is null
        // while the logo still hides the title.
        GameObject title = GameObject.Find("UI Root/Title");
        Console.WriteLine("start: configs written: " + string.Join(", ", Array.ConvertAll(Directory.GetFiles(Application.persistentDataPath), Path.GetFileName)));
        Console.WriteLine("start: title shown during the logo: " + (title != null));
        Engine.Run(3.1f, Frame);
        Console.WriteLine("after the logo: title shown: " + (GameObject.Find("UI Root/Title") != null));

        Click("UI Root/LanguageButton");
        Console.WriteLine("language panel at " + GameObject.Find("UI Root/LanguagePanel").transform.localPosition);
        Click("UI Root/LanguagePanel/L2");
        Console.WriteLine("language picked: LocalizationId " + DataMgr.Instance.SoundMem.LocalizationId
            + ", flag " + GameObject.Find("UI Root/LanguageButton").GetComponent<UISprite>().spriteName
            + ", title " + GameObject.Find("UI Root/Title").GetComponent<UISprite>().spriteName
            + ", panel at " + GameObject.Find("UI Root/LanguagePanel").transform.localPosition);

        Click("UI Root/go");
        Follow();
        var select = GameObject.Find("SelectControl").GetComponent<SelectControl>();
        Console.WriteLine("level select: levelnum " + select.LevelNum + ", level 1 open: " + GameObject.Find("Page0/level1/open").activeSelf
            + ", level 2 closed: " + GameObject.Find("Page0/level2/close").activeSelf);
        // Swipe from x 900 to x 300, which is a leftward move. The select control is expected to
        // turn to the next page.
        EasyTouch.Raise(EasyTouch.GestureType.SwipeEnd, null, new Vector2(900, 360), new Vector2(300, 360));
        Engine.Run(0.6f, Frame);
        Console.WriteLine("swiped left: page " + select.currentpage + ", Page1 at " + GameObject.Find("Page1").transform.localPosition);
        // Swipes back to the right, so page 0 is current again before its level 1 button is
        // clicked.
        EasyTouch.Raise(EasyTouch.GestureType.SwipeEnd, null, new Vector2(300, 360), new Vector2(900, 360));
        Engine.Run(0.6f, Frame);

        Click("Page0/level1/open");
        Console.WriteLine("level 1 opened: nowlevel " + DataMgr.Instance.LevelMem.nowlevel + ", scene " + Engine.loadedLevel);
        Follow();
        Console.WriteLine("g23 set up: retry runs level1: " + Has<level1>("UI Root/UIParent/GameScene/Defeat/bg/regame")
            + ", next runs level2: " + Has<level2>("UI Root/UIParent/GameScene/Win/bg/go")
            + ", hints by Tip1btn1: " + Has<Tip1btn1>("UI Root/UIParent/GameScene/tippanel/tipmenu/tip1")
            + ", mission text: " + GameObject.Find("UI Root/UIParent/Mission1/FTg23_1").GetComponent<UILabel>().text);

        // Three rounds each wait 0.2, then press the mouse on the screen point of the world origin
        // for one frame. The yard's door collider "men" sits at x 0, so all three presses land on
        // it.
        for (int knock = 1; knock <= 3; knock++)
        {
            Engine.Run(0.2f, Frame);
            Engine.SetMouse(Engine.ScreenPoint(Vector3.zero), true);
            Engine.Frame(Frame);
            Console.WriteLine("knock " + knock + " on the door");
        }
        Engine.Run(0.6f, Frame);
        Console.WriteLine("win screen at " + GameObject.Find("UI Root/UIParent/GameScene/Win").transform.localPosition
            + ", levelnum " + DataMgr.Instance.LevelMem.levelnum + ", clips " + string.Join(" ", Engine.playedClips));

        Click("UI Root/UIParent/GameScene/Win/bg/go");
        Console.WriteLine("next: nowlevel " + DataMgr.Instance.LevelMem.nowlevel + ", scene " + Engine.loadedLevel);
        Follow();
        Directory.Delete(Application.persistentDataPath, true);
        // Compares the loaded scene name with the level2 name from saved data.
        return Engine.loadedLevel == DataMgr.Instance.LevelMem.level2 ? 0 : 1;
    }

    /// <summary>
    /// Calls the delegate directly, with no hit test or visibility check. It throws if the path is
    /// not found or no onClick was set.
    /// </summary>
    static void Click(string path)
    {
        GameObject go = GameObject.Find(path);
        UIEventListener.Get(go).onClick(go);
    }

    /// <summary>Finishes the frame that loads the scene asked for, then builds that scene and starts it.</summary>
    static void Follow()
    {
        // The first frame lets the game's requested load take effect, Open rebuilds that scene,
        // and the second frame starts the new objects.
        Engine.Frame(Frame);
        Scenes.Open(Engine.loadedLevel);
        Engine.Frame(Frame);
    }

    /// <summary>
    /// Throws NullReferenceException if nothing is found at the path.
    /// </summary>
    static bool Has<T>(string path) { return GameObject.Find(path).GetComponent<T>() != null; }
}
