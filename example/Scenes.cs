/*
 * Builds every scene's object tree in code: names, parents, local positions, tags, colliders, and
 * the game's components with their inspector references filled in. RegisterAssets supplies the
 * prefabs that the game loads by name. Open picks a builder from the scene name Engine reports.
 * Paths built here are the ones that Program and the game components look up with GameObject.Find,
 * so renaming or reparenting an object breaks those lookups.
 */
using UnityEngine;

/// <summary>
/// The scenes as the editor would hold them: objects, names, tags, colliders, positions and the
/// references set in the inspector, with the game's own components on them. Nothing here plays.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Becomes AudioInit's clip list in the same order. The names are the ones the game plays, such
    /// as "button_tipbuy" and "game_win".
    /// </summary>
    public static readonly string[] Clips = { "button_sound", "button_select", "button_tipon", "button_tipoff", "button_tipbuy", "game_win", "game_defeat" };

    /// <summary>The host's assets: the Atlas prefab with its UIAtlas children and the Label prefabs.</summary>
    public static void RegisterAssets()
    {
        // One Atlas object with seven UIAtlas children, registered as a prefab. GameUI
        // instantiates a copy of it into each level scene.
        var atlas = new GameObject("Atlas");
        foreach (string name in new[] { "LanguageFT", "LanguageJT", "LanguageEN", "button", "atlas3", "atlas6", "stauts" })
            Child(name, atlas).AddComponent<UIAtlas>();
        Engine.RegisterPrefab("Atlas", atlas);
        foreach (string name in new[] { "Label", "Label1", "Label2" })
        {
            var label = new GameObject(name);
            label.AddComponent<UILabel>();
            Engine.RegisterPrefab(name, label);
        }
    }

    /// <summary>Builds the scene the game asked for by name.</summary>
    public static void Open(string scene)
    {
        // Every name other than the two menu scenes is treated as a level and gets the shared game
        // UI. Only "g23" also gets its yard objects.
        if (scene == "InitScene") InitScene();
        else if (scene == "SelectScene") SelectScene();
        else
        {
            GameUI(scene);
            if (scene == "g23") Yard();
        }
    }

    /// <summary>
    /// Parents first and then sets localPosition, so x and y are relative to the parent. A null
    /// parent makes a root object.
    /// </summary>
    public static GameObject Child(string name, GameObject parent, float x = 0, float y = 0)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, 0);
        return go;
    }

    static GameObject Sprite(string name, GameObject parent, float x = 0, float y = 0)
    {
        GameObject go = Child(name, parent, x, y);
        go.AddComponent<UISprite>();
        return go;
    }

    static GameObject Button(string name, GameObject parent, float x = 0, float y = 0)
    {
        GameObject go = Sprite(name, parent, x, y);
        go.AddComponent<UIButton>();
        // A 100 by 100 box collider in UI pixels, so the button can be hit by touches. Program's
        // clicks do not need it.
        go.AddComponent<BoxCollider>().size = new Vector3(100, 100, 1);
        return go;
    }

    /// <summary>The first scene: the object that lives across scenes, the logo and the title UI (shown by the logo).</summary>
    public static void InitScene()
    {
        // Holds the event manager and dontDes together, so the manager outlives later scene loads.
        var manager = new GameObject("EventManager");
        manager.AddComponent<EventManager>();
        manager.AddComponent<dontDes>();
        AudioInit init = manager.AddComponent<AudioInit>();
        init.InitAudioClip = System.Array.ConvertAll(Clips, n => new AudioClip(n));

        var uiRoot = new GameObject("UI Root");
        // Starts inactive and is handed to Logo as uiroot. Program's checks show the title only
        // becomes findable after the logo's time.
        uiRoot.SetActive(false);
        var logo = new GameObject("Logo");
        // Alpha 0, so the logo starts fully transparent.
        logo.AddComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        logo.AddComponent<Logo>().uiroot = uiRoot;

        GameObject flag = Sprite("LanguageButton", uiRoot);
        flag.GetComponent<UISprite>().spriteName = "JT";
        // Starts at (2000,2000), off screen. Program prints this position before and after a
        // language is picked.
        GameObject panel = Child("LanguagePanel", uiRoot, 2000, 2000);
        LanguagePanel lp = panel.AddComponent<LanguagePanel>();
        flag.AddComponent<LanguageSelectOpen>().LP = lp;
        // Five buttons, L0 to L4, one for each LocalizationId from 0 to 4. Each gets the panel and
        // the flag sprite it changes.
        for (int i = 0; i < 5; i++)
        {
            LanguageSelect select = Button("L" + i, panel).AddComponent<LanguageSelect>();
            select.LP = lp;
            select.Language = flag.GetComponent<UISprite>();
        }
        Button("close", panel).AddComponent<LanguageSelectClose>().LP = lp;
        Sprite("Title", uiRoot).AddComponent<LanguageTitle>().GetComponent<UISprite>().spriteName = "Title_JT";
        Button("go", uiRoot).AddComponent<ToSelectButton>();
    }

    /// <summary>Level select: six pages of six level buttons with open and close sprites, the page dots and the back button.</summary>
    public static void SelectScene()
    {
        var dots = new GameObject("selectpage");
        for (int p = 0; p < 6; p++)
        {
            // Page 0 sits at x 0 and every other page waits at x 947.
            GameObject page = Child("Page" + p, null, p == 0 ? 0 : 947, 0);
            for (int i = 1; i <= 6; i++)
            {
                GameObject level = Child("level" + i, page);
                Sprite("close", level);
                GameObject open = Sprite("open", level);
                // Numbers the levels across pages. For example, page 1 slot 1 is 1*6+1 = 7. Only 1
                // to 25 get a level component, so slots 26 to 36 (pages 4 and 5, from page 4 slot
                // 2 on) have sprites and no component.
                switch (p * 6 + i)
                {
                    case 1: open.AddComponent<level1>(); break;
                    case 2: open.AddComponent<level2>(); break;
                    case 3: open.AddComponent<level3>(); break;
                    case 4: open.AddComponent<level4>(); break;
                    case 5: open.AddComponent<level5>(); break;
                    case 6: open.AddComponent<level6>(); break;
                    case 7: open.AddComponent<level7>(); break;
                    case 8: open.AddComponent<level8>(); break;
                    case 9: open.AddComponent<level9>(); break;
                    case 10: open.AddComponent<level10>(); break;
                    case 11: open.AddComponent<level11>(); break;
                    case 12: open.AddComponent<level12>(); break;
                    case 13: open.AddComponent<level13>(); break;
                    case 14: open.AddComponent<level14>(); break;
                    case 15: open.AddComponent<level15>(); break;
                    case 16: open.AddComponent<level16>(); break;
                    case 17: open.AddComponent<level17>(); break;
                    case 18: open.AddComponent<level18>(); break;
                    case 19: open.AddComponent<level19>(); break;
                    case 20: open.AddComponent<level20>(); break;
                    case 21: open.AddComponent<level21>(); break;
                    case 22: open.AddComponent<level22>(); break;
                    case 23: open.AddComponent<level23>(); break;
                    case 24: open.AddComponent<level24>(); break;
                    case 25: open.AddComponent<level25>(); break;
                }
            }
            // Page dot named by its page index, with an "ischecked" child sprite.
            Sprite("ischecked", Button(p.ToString(), dots));
        }
        new GameObject("SelectControl").AddComponent<SelectControl>();
        Button("back", null).AddComponent<SelectBackButton>();
    }

    /// <summary>The in-game UI every level shares, at the paths LevelSetting, Beta2Setting, GameFont and
    /// LocalizationSetting look up; popups wait off screen at (2000,2000). UI units are pixels under a UI Root
    /// scaled to world units, and the scene's object tagged LevelId is named after the level.</summary>
    public static void GameUI(string levelId)
    {
        var root = new GameObject("UI Root");
        // Scales UI pixels to world units. A child at 580 pixels sits at 5.8 in world space.
        root.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
        GameObject parent = Child("UIParent", root);
        Sprite("Mission1", parent).GetComponent<UISprite>().spriteName = "mission";
        GameObject scene = Child("GameScene", parent);

        Button("pause", scene, -580, 300).AddComponent<GamePauseButton>();
        GameObject tip = Button("tip", scene, 580, 300);
        tip.AddComponent<GameTipButton>();
        Child("tiplight", tip);
        GameObject mask = Child("mask", scene, 2000, 2000);
        mask.AddComponent<CommonMask>();

        GameObject pause = Child("pausePanel", scene, 2000, 2000);
        pause.AddComponent<pausePanel>();
        // A 1280 by 720 collider over the paused screen, placed under the pause panel.
        Child("mask", pause, 0, 0).AddComponent<BoxCollider>().size = new Vector3(1280, 720, 1);
        GameObject menu = Sprite("pausemenu", pause);
        menu.AddComponent<pausemenu>();
        GameObject sound = Child("GameObject", menu);
        Button("SoundOpen", sound, -100, 0);
        Button("SoundClose", sound, 100, 0);
        Sprite("bg", menu).AddComponent<BoxCollider>();
        Button("home", menu, 0, -100).AddComponent<GameToSelButton>();

        GameObject tipPanel = Child("tippanel", scene, 2000, 2000);
        tipPanel.AddComponent<TipPanel>();
        GameObject tipMenu = Sprite("tipmenu", tipPanel);
        // The tip menu starts at zero scale as well as off screen.
        tipMenu.transform.localScale = Vector3.zero;
        for (int i = 1; i <= 3; i++)
        {
            // x = -200 + 200*i places tip1, tip2 and tip3 at 0, 200 and 400. Each button holds the
            // TipNLight child that Tip1btn1 toggles.
            GameObject b = Button("tip" + i, tipMenu, -200 + 200 * i, 0);
            Child("Tip" + i + "Light", b);
            Sprite("tipnum (3)", b);
        }
        Sprite("tip1text", tipMenu);
        Sprite("tip2text", tipMenu);
        Sprite("Sprite (2)", tipMenu);
        GameObject tipNum = Child("tipnum", tipMenu);
        tipNum.AddComponent<UILabel>();
        tipNum.AddComponent<TipNum>();
        Button("Tipclose", tipMenu, 300, 200).AddComponent<Tipclose>();
        Button("add", tipMenu, 0, -200).AddComponent<Shopbtn>();
        tipMenu.AddComponent<TipControl>();

        GameObject shop = Sprite("tipshop", scene, 2000, 2000);
        shop.AddComponent<Shop>();
        Child("Sprite", shop);
        GameObject yes = Sprite("Sprite (2)", Child("Sprite (1)", shop));
        yes.AddComponent<ShopYes>();
        Button("close", shop, 300, 200).AddComponent<ShopClose>();

        GameObject win = Child("Win", scene, 2000, 2000);
        win.AddComponent<GameWin>();
        GameObject winBg = Sprite("bg", win);
        Sprite("win", winBg);
        Button("back", winBg, -100, -100).AddComponent<ToSelectButton>();
        // "go" gets no click component here. Program expects the game's set-up to add level2 to it
        // in level 1.
        Button("go", winBg, 100, -100);
        Sprite("text", Sprite("game1vic", win));

        GameObject defeat = Child("Defeat", scene, 2000, 2000);
        defeat.AddComponent<GameDefeat>();
        GameObject defeatBg = Sprite("bg", defeat);
        Sprite("defeat", defeatBg);
        Button("back", defeatBg, -100, -100).AddComponent<ToSelectButton>();
        // "regame" is likewise left bare. Program checks for level1 on it after set-up.
        Child("back (2)", Button("regame", defeatBg, 100, -100));

        // The scene holds an instance of the Atlas prefab too: LocalizationSetting looks its atlases up in
        // its Start, before the Atlas that Beta2Setting loads (added in LevelSetting's Start) is there.
        Object.Instantiate(Resources.Load("Atlas")).name = "Atlas";
        GameObject setting = new GameObject("GameSetting");
        setting.AddComponent<LevelSetting>();
        setting.AddComponent<LocalizationSetting>();
        GameObject background = new GameObject("renwubeijing1");
        background.AddComponent<SpriteRenderer>();
        Child("g1mission", background).AddComponent<SpriteRenderer>();
        // The tagged object's name carries the level id, such as "g23", for the game code that
        // looks up the tag.
        new GameObject(levelId).tag = "LevelId";
        GameObject bgm = new GameObject("BGM");
        // The BGM object's clip is named "bgm" and is not in Clips.
        bgm.AddComponent<AudioSource>().clip = new AudioClip("bgm");
        bgm.AddComponent<BGM>();
    }

    /// <summary>g23: the yard's tree, door and ladder, whose taps Common_Game routes to Game23_touch.</summary>
    public static void Yard()
    {
        GameObject game = new GameObject("game23");
        Game23_touch yard = game.AddComponent<Game23_touch>();
        Common_Game taps = game.AddComponent<Common_Game>();
        // All three taps route to the same Game23_touch, so its door counter is shared.
        taps.game23_1 = taps.game23_2 = taps.game23_3 = yard;
        // x of -3, 0 and 3 with 1.5-wide colliders leaves gaps: the door spans -0.75 to 0.75 and
        // the tree ends at -2.25.
        foreach (var place in new[] { new { name = "shu", x = -3f }, new { name = "men", x = 0f }, new { name = "tizi", x = 3f } })
            Child(place.name, game, place.x, 0).AddComponent<BoxCollider>().size = new Vector3(1.5f, 3, 1);
    }
}
