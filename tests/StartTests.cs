/*
 * Exercises the title and level-select scenes through a test host. Host.Fresh resets state and
 * returns the save directory, a Scenes call builds a scene, Engine.Frame and Host.Frames advance
 * time, and Host.Click simulates a tap. Each test follows that order before asserting.
 * DataMgr.Instance.InitData is called again before reading saved values, so the check goes through
 * the data manager rather than the live scene.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Looked up on every access, so it reads null until the title object exists.
    /// </summary>
    static GameObject Title { get { return GameObject.Find("UI Root/Title"); } }
    static string Sprite(string path) { return GameObject.Find(path).GetComponent<UISprite>().spriteName; }

    /// <summary>
    /// Runs 0.02 + 3.1 seconds, which is past the logo delay of between 2.92 and 3.12 seconds
    /// measured in the first test.
    /// </summary>
    static void OpenTitle()
    {
        Host.Fresh();
        Scenes.InitScene();
        Engine.Frame(0.02f);
        Host.Frames(3.1f);
    }

    [Fact]
    public void FirstStartWritesTheDefaultsAndShowsTheTitleAfterTheLogo()
    {
        string dir = Host.Fresh();
        Scenes.InitScene();
        Engine.Frame(0.02f);
        // The defaults file already exists after the very first frame, before any wait.
        Assert.True(File.Exists(Path.Combine(dir, "level.cfg")));
        Assert.Null(Title);
        // After 0.02 + 2.9 = 2.92 seconds the logo is still showing; the extra 0.2 seconds,
        // reaching 3.12, brings up the title.
        Host.Frames(2.9f);
        Assert.Null(Title);
        Host.Frames(0.2f);
        Assert.NotNull(Title);

        // A later start in the same session (back from level select) shows the title at once.
        Host.Click("UI Root/go");
        Engine.Frame(0.02f);
        Assert.Equal("SelectScene", Engine.loadedLevel);
        Scenes.InitScene();
        Engine.Frame(0.02f);
        Assert.NotNull(Title);
    }

    [Theory]
    [InlineData("L0", 0, "FT", "Title_FT")]
    [InlineData("L1", 1, "JT", "Title_JT")]
    [InlineData("L2", 2, "EN", "Title_EN")]
    [InlineData("L3", 3, "KR", "Title_KR")]
    [InlineData("L4", 4, "JP", "Title_JP")]
    public void ALanguageIsSavedAndChangesFlagAndTitle(string button, int id, string flag, string title)
    {
        OpenTitle();
        Host.Click("UI Root/LanguageButton");
        // An open panel sits at (0, 200, 0), and a closed one is parked at (2000, 2000, 0).
        Assert.Equal(new Vector3(0, 200, 0), GameObject.Find("UI Root/LanguagePanel").transform.localPosition);
        Host.Click("UI Root/LanguagePanel/" + button);

        DataMgr.Instance.InitData();
        Assert.Equal(id, DataMgr.Instance.SoundMem.LocalizationId);
        Assert.Equal(flag, Sprite("UI Root/LanguageButton"));
        Assert.Equal(title, Sprite("UI Root/Title"));
        Assert.Equal(new Vector3(2000, 2000, 0), GameObject.Find("UI Root/LanguagePanel").transform.localPosition);
    }

    [Fact]
    public void ClosingTheLanguagePanelChangesNothing()
    {
        OpenTitle();
        Host.Click("UI Root/LanguageButton");
        Host.Click("UI Root/LanguagePanel/close");
        Assert.Equal(new Vector3(2000, 2000, 0), GameObject.Find("UI Root/LanguagePanel").transform.localPosition);
        DataMgr.Instance.InitData();
        // With no choice made, the defaults are Chinese with the JT flag and Title_JT artwork.
        Assert.Equal((int)LocalizationState.Chinese, DataMgr.Instance.SoundMem.LocalizationId);
        Assert.Equal("JT", Sprite("UI Root/LanguageButton"));
        Assert.Equal("Title_JT", Sprite("UI Root/Title"));
    }

    /// <summary>
    /// levelnum is set after Host.Manager and before the scene is built, so the scene sees that
    /// many unlocked levels.
    /// </summary>
    static SelectControl OpenSelect(int levelnum)
    {
        Host.Fresh();
        Host.Manager();
        DataMgr.Instance.LevelMem.levelnum = levelnum;
        Scenes.SelectScene();
        Engine.Frame(0.02f);
        return GameObject.Find("SelectControl").GetComponent<SelectControl>();
    }

    [Fact]
    public void LevelSelectOpensTheUnlockedLevelsAndPulsesTheNewest()
    {
        OpenSelect(8);
        for (int n = 1; n <= 9; n++)
        {
            // Six levels per page: n = 8 maps to Page1/level2 and n = 9 to Page1/level3.
            string level = "Page" + (n - 1) / 6 + "/level" + ((n - 1) % 6 + 1);
            Assert.Equal(n > 8, GameObject.Find(level + "/close") != null);
            Assert.Equal(n <= 8, GameObject.Find(level + "/open").GetComponent<BoxCollider>() != null);
            // Only the highest unlocked level gets a TweenScale.
            Assert.Equal(n == 8, GameObject.Find(level + "/open").GetComponent<TweenScale>() != null);
        }
        Assert.Equal(UITweener.Style.PingPong, GameObject.Find("Page1/level2/open").GetComponent<TweenScale>().style);
    }

    [Fact]
    public void PagesTurnBySwipeAndByTheDots()
    {
        SelectControl select = OpenSelect(1);
        // A swipe ending left of its start, from x 900 to 300, moves one page forward. The 0.6
        // seconds lets the move settle, and pages end 947 units apart.
        EasyTouch.Raise(EasyTouch.GestureType.SwipeEnd, null, new Vector2(900, 360), new Vector2(300, 360));
        Host.Frames(0.6f);
        Assert.Equal(1, select.currentpage);
        Assert.Equal(new Vector3(-947, 0, 0), GameObject.Find("Page0").transform.localPosition);
        Assert.Equal(Vector3.zero, GameObject.Find("Page1").transform.localPosition);
        Assert.NotNull(GameObject.Find("selectpage/1/ischecked"));
        Assert.Null(GameObject.Find("selectpage/0/ischecked"));

        Host.Click("selectpage/3");
        Host.Frames(0.6f);
        Assert.Equal(3, select.currentpage);
        Assert.Equal(Vector3.zero, GameObject.Find("Page3").transform.localPosition);
        // The last page reachable is 3: a further swipe left stays there; a swipe right goes back.
        EasyTouch.Raise(EasyTouch.GestureType.SwipeEnd, null, new Vector2(900, 360), new Vector2(300, 360));
        // No frames are needed here because the page does not change.
        Assert.Equal(3, select.currentpage);
        EasyTouch.Raise(EasyTouch.GestureType.SwipeEnd, null, new Vector2(300, 360), new Vector2(900, 360));
        Host.Frames(0.6f);
        Assert.Equal(2, select.currentpage);
        // Going back pushes the page that was shown 947 units to the right.
        Assert.Equal(new Vector3(947, 0, 0), GameObject.Find("Page3").transform.localPosition);
    }

    [Fact]
    public void BackLoadsTheTitleScene()
    {
        OpenSelect(1);
        Host.Click("back");
        Assert.Equal("InitScene", Engine.loadedLevel);
    }

    [Theory]
    [InlineData(1, "g23")]
    [InlineData(25, "SelectScene")]
    public void ALevelButtonSavesNowlevelAndLoadsItsScene(int level, string scene)
    {
        OpenSelect(25);
        // Same page and slot formula as above. Level 25 maps to Page4/level1, which leaves
        // SelectScene loaded but still saves nowlevel.
        Host.Click("Page" + (level - 1) / 6 + "/level" + ((level - 1) % 6 + 1) + "/open");
        Assert.Equal(scene, Engine.loadedLevel);
        DataMgr.Instance.InitData();
        Assert.Equal(level, DataMgr.Instance.LevelMem.nowlevel);
    }
}
