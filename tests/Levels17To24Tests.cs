using UnityEngine;
using Xunit;

/// <summary>Scene pieces and input the tests of levels 17-24 (and g19, g27) share.</summary>
static class Play
{
    /// <summary>An object with a box collider (3D), as a trigger and with a rigidbody if asked.</summary>
    public static GameObject Box(string name, float x, float y, float w = 1, float h = 1, bool trigger = false, bool body = false, GameObject parent = null)
    {
        GameObject go = Host.Obj(name, parent, x, y);
        BoxCollider box = go.AddComponent<BoxCollider>();
        box.size = new Vector3(w, h, 1);
        box.isTrigger = trigger;
        if (body) go.AddComponent<Rigidbody>();
        return go;
    }

    public static void Gesture(EasyTouch.GestureType type, GameObject picked, Vector3 from, Vector3 to)
    {
        EasyTouch.Raise(type, picked, Engine.ScreenPoint(from), Engine.ScreenPoint(to));
    }

    /// <summary>A finger drags the object to the world point, rests there two frames and lets go.</summary>
    public static void Drag(GameObject go, Vector3 to)
    {
        Vector3 from = go.transform.position;
        Gesture(EasyTouch.GestureType.DragStart, go, from, from);
        Gesture(EasyTouch.GestureType.Drag, go, from, to);
        Host.Frames(0.04f);
        Gesture(EasyTouch.GestureType.DragEnd, go, from, to);
        Engine.Frame(0.02f);
    }

    public static void Tap(GameObject go) { Gesture(EasyTouch.GestureType.Tap, go, go.transform.position, go.transform.position); }

    /// <summary>A mouse tap where the object is, then the routers' input lock runs out.</summary>
    public static void Click(GameObject go) { Host.Tap(go.transform.position); Host.Frames(0.2f); }

    public static SpriteRenderer Sprite(string name, GameObject parent = null)
    {
        SpriteRenderer r = Host.Obj(name, parent).AddComponent<SpriteRenderer>();
        r.sprite = new Sprite { name = name };
        return r;
    }

    public static bool Shown(Vector3 screen) { return screen == Vector3.zero; }
}

public class Game20Tests
{
    static GameObject Fruit(int levelnum)
    {
        Host.Level("g20", 17);
        DataMgr.Instance.LevelMem.levelnum = levelnum;
        GameObject fruit = Host.Obj("game20fruit");
        fruit.AddComponent<Game20_touch>();
        Engine.Frame(0.02f);
        return fruit;
    }

    [Fact]
    public void TappingTheFruitOnTheNewestLevelUnlocksTheNextAndIsADefeat()
    {
        GameObject fruit = Fruit(17);
        Play.Tap(fruit);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.Equal(18, DataMgr.Instance.LoadCfg<Levelcfg>("level.cfg").levelnum);
    }

    [Fact]
    public void OnAnOlderLevelTheFruitUnlocksNothingAndOtherTapsDoNothing()
    {
        GameObject fruit = Fruit(20);
        Play.Tap(Host.Obj("game20apple"));
        Host.Frames(0.6f);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Play.Tap(fruit);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.Equal(20, DataMgr.Instance.LevelMem.levelnum);
    }
}

public class Game18Tests
{
    Game18_Timer timer;
    GameObject btn, light, thief, bicycle, camera1, lockItem, lockOn;

    void Scene()
    {
        Host.Level("g18", 18);
        GameObject game = Host.Obj("game18");
        game.AddComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        var win = game.AddComponent<Game18_winTrigger>();
        timer = game.AddComponent<Game18_Timer>();
        timer.winTri = win;
        timer.btn = btn = Play.Box("btn", 0, -3);
        timer.btn_off = Host.Obj("btn_off", null, 0, -3);
        timer.light = light = Host.Obj("light");
        timer.thief = thief = Host.Obj("thief");
        timer.bicycle = bicycle = Host.Obj("bicycle");
        foreach (GameObject go in new[] { btn, timer.btn_off, light, thief }) go.SetActive(false);
        camera1 = Play.Box("shexiangtou1", -4, 2);
        GameObject camera2 = Play.Box("shexiangtou2", -4, 2);
        camera2.SetActive(false);
        Game18_touch touch = btn.AddComponent<Game18_touch>();
        touch.timer = timer;
        touch.winTri = win;
        touch.shexiangtou1 = camera1;
        touch.shexiangtou2 = camera2;
        Common_Game taps = game.AddComponent<Common_Game>();
        taps.game18_1 = taps.game18_2 = touch;
        lockItem = Play.Box("game18use", 4, -2, trigger: true, body: true);
        Game18_use use = lockItem.AddComponent<Game18_use>();
        use.game18_suo = lockItem;
        use.winTri = win;
        use.user = lockOn = Host.Obj("suo", null, 2, 0);
        lockOn.SetActive(false);
        Play.Box("use1box", 2, 0);
        Engine.Frame(0.02f);
    }

    [Fact]
    public void CameraOnTheBikeLockOnAndTheButtonWhileTheLightShowsCatchTheThief()
    {
        Scene();
        Host.Frames(5.2f);
        Assert.False(GameObject.Find("UI Root/UIParent/Mission1"));
        Assert.True(btn.activeSelf);
        Play.Click(camera1);
        Play.Drag(lockItem, new Vector3(2, 0, 0));
        Assert.True(lockOn.activeSelf);
        Host.Frames(7.3f - timer.t);
        Assert.True(light.activeSelf);
        Play.Tap(btn);
        Host.Frames(1.6f);
        Assert.True(thief.activeSelf);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    /// <summary>Without the camera turned the light never shows; the button before 7 s, the button without
    /// the lock, or no press by 9 s lose the bike.</summary>
    [Theory]
    [InlineData(true, 5.5f)]
    [InlineData(false, 7.5f)]
    [InlineData(true, 0f)]
    public void EarlyOrUnlockedOrNoPressIsADefeat(bool locked, float pressAt)
    {
        Scene();
        Host.Frames(5.2f);
        if (locked) Play.Drag(lockItem, new Vector3(2, 0, 0));
        if (pressAt > 0) { Host.Frames(pressAt - timer.t); Play.Tap(btn); }
        else Host.Frames(7.5f - timer.t);
        Assert.False(light.activeSelf);
        Host.Frames(3f);
        Assert.False(thief.activeSelf);
        Assert.Equal(!locked || pressAt == 0, !bicycle.activeSelf);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}

public class Game17Tests
{
    GameObject car, fuel, battery, light, use3, antenna, drop;

    void Scene()
    {
        Host.Level("g17", 19);
        car = Play.Box("car", -6, 0, body: true);
        car.AddComponent<Game17_Car>();
        GameObject batteryOn = Play.Box("use2end", 1, 0, parent: car);
        batteryOn.SetActive(false);
        var win = Host.Obj("game17").AddComponent<Game17_winTrigger>();
        win.car = car;
        GameObject fuelOn = Host.Obj("fuel");
        fuelOn.SetActive(false);
        GameObject box1 = Play.Box("use1box", -3, -3);
        Play.Box("use2box", 0, -3);
        fuel = Play.Box("game17use1", 3, -3, trigger: true, body: true);
        battery = Play.Box("game17use2", 5, -3, trigger: true, body: true);
        foreach (GameObject item in new[] { fuel, battery })
        {
            Game17_use use = item.AddComponent<Game17_use>();
            use.user = fuelOn;
            use.box = box1;
            use.user2 = batteryOn;
            use.winTri = win;
        }
        light = Host.Obj("lightbuff");
        light.SetActive(false);
        antenna = Host.Obj("antenna");
        antenna.SetActive(false);
        Play.Box("carlight", -4, 3);
        use3 = Play.Box("use3", 4, 3);
        use3.AddComponent<BoxCollider2D>().enabled = false;
        Game17_touch touch = use3.AddComponent<Game17_touch>();
        touch.lightbuff = light;
        touch.use3 = antenna;
        touch.winTri = win;
        use3.AddComponent<Common_Game>();
        drop = Host.Obj("cardrop");
        drop.SetActive(false);
        Engine.Frame(0.02f);
    }

    Game17_Def1 Cliff(float x)
    {
        Game17_Def1 cliff = Play.Box("def1", x, 0, trigger: true).AddComponent<Game17_Def1>();
        cliff.CarDrop = drop;
        return cliff;
    }

    /// <summary>Game17_Car sets its speed again each frame, so the car rolls on after the win, over the cliff;
    /// the defeat that sends is ignored after a win.</summary>
    [Fact]
    public void FuelBatteryLightAndAntennaWin()
    {
        Scene();
        Cliff(-2);
        Play.Drag(fuel, new Vector3(-3, -3, 0));
        Play.Drag(battery, new Vector3(0, -3, 0));
        Play.Click(GameObject.Find("carlight"));
        Play.Click(use3);
        Assert.True(GameObject.Find("fuel") && GameObject.Find("use2end") && light.activeSelf && antenna.activeSelf);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Host.Frames(12f);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>A drop outside its box puts the item back; tapping use3 hides the tap router with it, so
    /// the light must come first; short of all three the car drives over the cliff.</summary>
    [Fact]
    public void MissedDropsAndTheAntennaBeforeTheLightLeaveTheCarDrivingToItsFall()
    {
        Scene();
        Cliff(-2);
        Play.Drag(battery, new Vector3(2, 0, 0));
        Assert.Equal(new Vector3(5, -3, 0), battery.transform.position);
        Play.Drag(battery, new Vector3(0, -3, 0));
        Play.Click(use3);
        Play.Click(GameObject.Find("carlight"));
        Assert.False(light.activeSelf);
        Host.Frames(10f);
        Assert.False(car.activeSelf);
        Assert.True(drop.activeSelf);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>The wood stops the car, breaks, and drops it a second later; the third danger reacts to the
    /// battery fitted on the car, not to the car.</summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void TheWoodBreaksUnderTheCarAndTheThirdDangerFiresOnTheFittedBattery(bool battery)
    {
        Scene();
        var wood = Play.Box("wood", -4, 0, trigger: true);
        wood.AddComponent<SpriteRenderer>();
        Game17_Def2 def2 = wood.AddComponent<Game17_Def2>();
        def2.car = car;
        def2.CarDrop = drop;
        def2.wooddes = Play.Sprite("wooddes").gameObject;
        var def3 = Play.Box("def3", -5, 0, trigger: true, body: true).AddComponent<Game17_Def3>();
        def3.car = car;
        if (battery) Play.Drag(this.battery, new Vector3(0, -3, 0));
        Host.Frames(battery ? 1f : 4f);
        if (battery) { Host.Frames(0.6f); Assert.Equal(Vector3.zero, Host.DefeatScreen); return; }
        Assert.Equal("wooddes", wood.GetComponent<SpriteRenderer>().sprite.name);
        Assert.True(car.activeSelf);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Host.Frames(1.6f);
        Assert.False(car.activeSelf);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}
