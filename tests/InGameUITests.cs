/*
 * Checks the in-game UI of several levels: each test loads a level with Host.Level, acts through
 * clicks, taps, sent events and timed frames, and reads positions, sprites, labels, played clips
 * and stored data. A shown panel sits at the origin and a hidden one at Parked, with the mask
 * following at z -5. Pause and the hint panel must stop an object that moves by velocity, and the
 * end-screen buttons must load scenes. State is shared through EventManager._instance,
 * DataMgr.Instance, AudioMgr.Instance and AdController.Instance, and stored values are read back
 * after DataMgr.Instance.InitData.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class InGameUITests
{
    /// <summary>
    /// Path prefix of the level's UI, taken from Host so both agree; every lookup below appends a
    /// child path such as "pause" or "tippanel/tipmenu/tip1".
    /// </summary>
    const string UI = Host.UI;
    /// <summary>
    /// Position every hidden panel is asserted to rest at; the mask uses the same x and y with z
    /// -5.
    /// </summary>
    static readonly Vector3 Parked = new Vector3(2000, 2000, 0);
    /// <summary>
    /// Raises a button event on the shared EventManager, so a test can put the level straight into
    /// a win, defeat, shop or video state.
    /// </summary>
    static void Send(EventDef.ButtonEvent e) { EventManager._instance.SendEvent(e); }
    /// <summary>
    /// Counts occurrences instead of testing presence, so an assert of 1 proves a clip played
    /// exactly once and 0 that it was suppressed.
    /// </summary>
    static int Played(string clip) { return Engine.playedClips.Count(c => c == clip); }

    /// <summary>Something of the running game that moves by velocity and listens for DoingStop/DoingBegin.</summary>
    static Transform Mover()
    {
        var go = new GameObject("mover");
        go.AddComponent<Rigidbody2D>();
        go.AddComponent<game10_Init>();
        // One 0.02 s frame, so the new components are running before the caller pauses the game or
        // opens a panel.
        Engine.Frame(0.02f);
        return go.transform;
    }

    static bool Moves(Transform mover)
    {
        // Only x is sampled: the mover counts as stopped when 0.1 s of frames leave its x
        // unchanged.
        float x = mover.position.x;
        Host.Frames(0.1f);
        return mover.position.x != x;
    }

    [Fact]
    public void LevelSetupGivesTheButtonsWidgetsAndTexts()
    {
        // In g15 level 4, retry gets a level4 component, the go button a level5 one, and each of
        // the three hint buttons a Tip1btn4.
        Host.Level("g15", 4);
        Assert.NotNull(GameObject.Find(UI + "Defeat/bg/regame").GetComponent<level4>());
        Assert.NotNull(GameObject.Find(UI + "Win/bg/go").GetComponent<level5>());
        foreach (string tip in new[] { "tip1", "tip2", "tip3" })
            Assert.NotNull(GameObject.Find(UI + "tippanel/tipmenu/" + tip).GetComponent<Tip1btn4>());
        UISprite pause = GameObject.Find(UI + "pause").GetComponent<UISprite>();
        Assert.Equal("pause", pause.spriteName);
        // Assert.Same requires the pause sprite to use the button atlas object itself.
        Assert.Same(GameObject.Find("Atlas/button").GetComponent<UIAtlas>(), pause.atlas);
        Assert.Equal("win", GameObject.Find(UI + "Win/bg/win").GetComponent<UISprite>().spriteName);
        Assert.Equal("保护自己不要被害。", GameObject.Find("UI Root/UIParent/Mission1/FTg23_1").GetComponent<UILabel>().text);

        // Reloaded as g3 level 25, retry gets level25 and the go button gets no UIEventListener.
        Host.Level("g3", 25);
        Assert.NotNull(GameObject.Find(UI + "Defeat/bg/regame").GetComponent<level25>());
        Assert.Null(GameObject.Find(UI + "Win/bg/go").GetComponent<UIEventListener>());
    }

    [Theory]
    [InlineData(0, "LanguageFT", true)]
    [InlineData(2, "LanguageEN", true)]
    [InlineData(3, null, false)]
    public void LevelArtFollowsTheLanguage(int language, string atlas, bool placed)
    {
        // The language is the third argument: rows 0 and 2 take the tip1 art from LanguageFT and
        // LanguageEN, while row 3 places no mission art and leaves tip1text with neither sprite
        // name nor atlas.
        Host.Level("g23", 1, language);
        UISprite tip1 = GameObject.Find(UI + "tippanel/tipmenu/tip1text").GetComponent<UISprite>();
        Assert.Equal(placed, GameObject.Find("renwubeijing1/g1mission/FTg23_1") != null);
        Assert.Equal(placed ? "g23_2" : null, tip1.spriteName);
        Assert.Same(atlas == null ? null : GameObject.Find("Atlas/" + atlas).GetComponent<UIAtlas>(), tip1.atlas);
    }

    [Fact]
    public void PauseStopsTheGameAndATapOnTheMaskGoesOn()
    {
        Host.Level("g10", 2);
        Transform mover = Mover();
        // The first click brings the pause panel to the origin and the mask to z -5, and the mover
        // stops.
        Host.Click(UI + "pause");
        Assert.Equal(Vector3.zero, Host.At(UI + "pausePanel"));
        Assert.Equal(new Vector3(0, 0, -5), Host.At(UI + "mask"));
        Assert.False(Moves(mover));
        // The click on the already open pause adds no second button_sound.
        Host.Click(UI + "pause");
        Assert.Equal(1, Played("button_sound"));

        Host.Frames(0.2f);
        // After 0.2 s of frames, a tap on the mask at the origin parks the panel and the mask,
        // which keeps z -5, and the mover resumes.
        Host.Tap(Vector3.zero);
        Assert.Equal(Parked, Host.At(UI + "pausePanel"));
        Assert.Equal(new Vector3(2000, 2000, -5), Host.At(UI + "mask"));
        Assert.True(Moves(mover));

        Host.Click(UI + "pause");
        Host.Click(UI + "pausePanel/pausemenu/home");
        Assert.Equal("SelectScene", Engine.loadedLevel);
    }

    [Theory]
    [InlineData(EventDef.ButtonEvent.GameWinIn)]
    [InlineData(EventDef.ButtonEvent.GameDefeatIn)]
    public void PauseDoesNothingOnceTheLevelIsOver(EventDef.ButtonEvent end)
    {
        Host.Level("g10", 2);
        // Once either end event has arrived, the pause button no longer opens its panel.
        Send(end);
        Host.Click(UI + "pause");
        Assert.Equal(Parked, Host.At(UI + "pausePanel"));
    }

    [Fact]
    public void TheSoundButtonsTurnTheSoundOffAndOn()
    {
        Host.Level("g10", 2);
        AudioSource bgm = GameObject.Find("BGM").GetComponent<AudioSource>();
        Assert.True(bgm.isPlaying);
        // By the asserts, SoundOpen turns the music off; isPlaying is read only after one frame.
        Host.Click(UI + "pausePanel/pausemenu/GameObject/SoundOpen");
        Engine.Frame(0.02f);
        Assert.False(bgm.isPlaying);
        // With sound off, PlayClip records nothing, and SoundMem reads back SoundState.Close after
        // the reload.
        AudioMgr.Instance.PlayClip("game_win");
        Assert.Equal(0, Played("game_win"));
        DataMgr.Instance.InitData();
        Assert.Equal((int)SoundState.Close, DataMgr.Instance.SoundMem.buff);

        Host.Click(UI + "pausePanel/pausemenu/GameObject/SoundClose");
        Engine.Frame(0.02f);
        Assert.True(bgm.isPlaying);
        DataMgr.Instance.InitData();
        Assert.Equal((int)SoundState.Open, DataMgr.Instance.SoundMem.buff);
    }

    [Fact]
    public void TheHintPanelStopsTheGameUntilItCloses()
    {
        Host.Level("g10", 2);
        Transform mover = Mover();
        // The menu starts at (409, 833, 0) and needs 0.5 s of frames to reach the origin at full
        // scale.
        Host.Click(UI + "tip");
        Assert.Equal(Vector3.zero, Host.At(UI + "tippanel"));
        Assert.Equal(new Vector3(0, 0, -5), Host.At(UI + "mask"));
        Assert.Equal(new Vector3(409, 833, 0), Host.At(UI + "tippanel/tipmenu"));
        Assert.False(Moves(mover));
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.At(UI + "tippanel/tipmenu"));
        Assert.Equal(Vector3.one, GameObject.Find(UI + "tippanel/tipmenu").transform.localScale);

        Host.Click(UI + "tippanel/tipmenu/Tipclose");
        Host.Frames(0.6f);
        Assert.Equal(Parked, Host.At(UI + "tippanel"));
        Assert.Equal(new Vector3(2000, 2000, -5), Host.At(UI + "mask"));
        Assert.True(Moves(mover));
    }

    [Fact]
    public void HintsOneAndTwoCostOnceAndShowTheirText()
    {
        Host.Level("g23", 1);
        Host.Click(UI + "tip");
        Host.Frames(0.5f);
        // Two clicks on tip1 charge only once. From six (the count row (5, 6) of the next theory
        // leaves untouched), tip1 leaves 5, removes its Tip1Light and shows its text.
        Host.Click(UI + "tippanel/tipmenu/tip1");
        Host.Click(UI + "tippanel/tipmenu/tip1");
        Engine.Frame(0.02f);
        Assert.Equal(5, DataMgr.Instance.TipMem.tipnum);
        Assert.Null(GameObject.Find(UI + "tippanel/tipmenu/tip1/Tip1Light"));
        Assert.NotNull(GameObject.Find(UI + "tippanel/tipmenu/tip1text"));
        // tip2 costs two, 5 to 3 as the x3 label shows, and its text replaces tip1's.
        Host.Click(UI + "tippanel/tipmenu/tip2");
        Engine.Frame(0.02f);
        Assert.Equal("x3", GameObject.Find(UI + "tippanel/tipmenu/tipnum").GetComponent<UILabel>().text);
        Assert.Null(GameObject.Find(UI + "tippanel/tipmenu/tip1text"));
        Assert.Equal("敲3下门等主人开门。", GameObject.Find(UI + "tippanel/tipmenu/tip2text/FTg23_1").GetComponent<UILabel>().text);
        // After the reload both hint flags read 1 and the count reads 3, so the purchases are
        // stored.
        DataMgr.Instance.InitData();
        Assert.Equal(1, DataMgr.Instance.TipMem.game1tip1);
        Assert.Equal(1, DataMgr.Instance.TipMem.game1tip2);
        Assert.Equal(3, DataMgr.Instance.TipMem.tipnum);
    }

    [Theory]
    [InlineData(1, 3)]
    [InlineData(5, 6)]
    public void TheThirdHintWinsTheLevelAndCostsThreeOnlyOnTheNewest(int levelnum, int left)
    {
        // Row (1, 3): level 1 is the newest, so tip3 costs three, 6 to 3. Row (5, 6): the saved
        // level is 5, so replaying level 1 spends nothing. In both rows the panel parks at once
        // and the win screen is up after 0.6 s.
        Host.Level("g23", 1);
        DataMgr.Instance.LevelMem.levelnum = levelnum;
        Host.Click(UI + "tip");
        Host.Frames(0.5f);
        Host.Click(UI + "tippanel/tipmenu/tip3");
        Assert.Equal(left, DataMgr.Instance.TipMem.tipnum);
        Assert.Equal(Parked, Host.At(UI + "tippanel"));
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    [Fact]
    public void TooFewHintsOpenTheShopAndSpendNothing()
    {
        Host.Level("g23", 1);
        // With 2 hints, fewer than tip3 needs, the click opens the shop and spends nothing; no
        // frames are needed before the menu takes the click.
        DataMgr.Instance.TipMem.tipnum = 2;
        Host.Click(UI + "tip");
        Host.Click(UI + "tippanel/tipmenu/tip3");
        Assert.Equal(2, DataMgr.Instance.TipMem.tipnum);
        Assert.Equal(Vector3.zero, Host.At(UI + "tipshop"));
        Assert.Equal(Parked, Host.WinScreen);
    }

    [Fact]
    public void TheShopClosesExceptWhileTheVideoRuns()
    {
        Host.Level("g23", 1);
        Send(EventDef.ButtonEvent.ShopIn);
        Host.Click(UI + "tipshop/Sprite (1)/Sprite (2)");
        Assert.Equal("正在加载请稍后!", GameObject.Find(UI + "tipshop/Sprite/FTg23_1").GetComponent<UILabel>().text);
        // Close is ignored while SetVideo is in effect and parks the shop after VideoEnd.
        Send(EventDef.ButtonEvent.SetVideo);
        Host.Click(UI + "tipshop/close");
        Assert.Equal(Vector3.zero, Host.At(UI + "tipshop"));
        Send(EventDef.ButtonEvent.VideoEnd);
        Host.Click(UI + "tipshop/close");
        Assert.Equal(Parked, Host.At(UI + "tipshop"));

        // The add button appears only once AdController reports ready and a frame has run.
        Assert.Null(GameObject.Find(UI + "tippanel/tipmenu/add"));
        AdController.Instance.isReady = true;
        Engine.Frame(0.02f);
        Assert.NotNull(GameObject.Find(UI + "tippanel/tipmenu/add"));
    }

    [Fact]
    public void TheHintButtonDoesNothingWhilePausedOrAfterAWin()
    {
        Host.Level("g23", 1);
        // tip is inert while paused, and again after the mask tap resumes play and a RightAnswer
        // arrives.
        Host.Click(UI + "pause");
        Host.Click(UI + "tip");
        Assert.Equal(Parked, Host.At(UI + "tippanel"));
        Host.Frames(0.2f);
        Host.Tap(Vector3.zero);
        Send(EventDef.ButtonEvent.RightAnswer);
        Host.Click(UI + "tip");
        Assert.Equal(Parked, Host.At(UI + "tippanel"));
    }

    [Fact]
    public void AWinShowsTheWinScreenUnlocksTheNextLevelOnceAndMovesOn()
    {
        Host.Level("g23", 1);
        AudioSource bgm = GameObject.Find("BGM").GetComponent<AudioSource>();
        Send(EventDef.ButtonEvent.RightAnswer);
        Send(EventDef.ButtonEvent.GameWinIn);
        // The win screen is still parked at 0.4 s and at the origin by 0.6 s; game_win has played
        // once, the music has stopped, and the saved level reads 2.
        Host.Frames(0.4f);
        Assert.Equal(Parked, Host.WinScreen);
        Host.Frames(0.2f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Assert.Equal(1, Played("game_win"));
        Assert.False(bgm.isPlaying);
        DataMgr.Instance.InitData();
        Assert.Equal(2, DataMgr.Instance.LevelMem.levelnum);

        // A WrongAnswer after the win does not bring up the defeat screen.
        Send(EventDef.ButtonEvent.WrongAnswer);
        Host.Frames(0.6f);
        Assert.Equal(Parked, Host.DefeatScreen);

        // go loads g10, the scene the other tests use as level 2, and back loads SelectScene.
        Host.Click(UI + "Win/bg/go");
        Assert.Equal("g10", Engine.loadedLevel);
        Host.Click(UI + "Win/bg/back");
        Assert.Equal("SelectScene", Engine.loadedLevel);
    }

    [Fact]
    public void ADefeatShowsTheDefeatScreenAndRetryReloadsTheLevel()
    {
        Host.Level("g23", 1);
        Send(EventDef.ButtonEvent.WrongAnswer);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.Equal(1, Played("game_defeat"));

        // After a defeat, GameWinIn neither shows the win screen nor raises the saved level from
        // 1.
        Send(EventDef.ButtonEvent.GameWinIn);
        Host.Frames(0.6f);
        Assert.Equal(Parked, Host.WinScreen);
        Assert.Equal(1, DataMgr.Instance.LevelMem.levelnum);

        Host.Click(UI + "Defeat/bg/regame");
        Assert.Equal("g23", Engine.loadedLevel);
    }
}
