/*
 * Builds each level as a bare scene: Host.Level loads it, Host helpers create named objects, boxes
 * and hidden objects, and the tests add the game's components and fill their public fields by
 * hand. The scenes are then driven with taps, presses, drags and timed frames. Each class's setup
 * method runs first and ends with one 0.02 s frame, so the components start before any input.
 * Outcomes are read from Host.WinScreen and Host.DefeatScreen, which are at the origin when shown,
 * from DataMgr.Instance and from the components' public state.
 */
using UnityEngine;
using Xunit;
using G = EasyTouch.GestureType;

public class Game20Tests
{
    static GameObject Fruit(int levelnum)
    {
        // Loads g20 as level 17, then overwrites the saved level, so 17 makes this the newest
        // level and 20 an older one.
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
        // On the newest level, a tap on the fruit is a defeat yet writes 18 to level.cfg, which
        // the assert reads back from the file.
        GameObject fruit = Fruit(17);
        Host.Touch(G.Tap, fruit);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
        Assert.Equal(18, DataMgr.Instance.LoadCfg<Levelcfg>("level.cfg").levelnum);
    }

    [Fact]
    public void OnAnOlderLevelTheFruitUnlocksNothingAndOtherTapsDoNothing()
    {
        GameObject fruit = Fruit(20);
        // A tap on the apple brings no defeat; only the fruit does, and on level 20 the saved
        // level stays 20.
        Host.Touch(G.Tap, Host.Obj("game20apple"));
        Host.Frames(0.6f);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Host.Touch(G.Tap, fruit);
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
        // The game object carries a fully transparent sprite and the win trigger that the timer,
        // the button's touch and the lock all hold.
        game.AddComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        var win = game.AddComponent<Game18_winTrigger>();
        timer = game.AddComponent<Game18_Timer>();
        timer.winTri = win;
        // The button starts inactive; after 5.2 s of frames it is shown and the mission panel is
        // gone.
        timer.btn = btn = Host.Box("btn", 0, -3);
        btn.SetActive(false);
        timer.btn_off = Host.Hidden("btn_off", null, 0, -3);
        timer.light = light = Host.Hidden("light");
        timer.thief = thief = Host.Hidden("thief");
        timer.bicycle = bicycle = Host.Obj("bicycle");
        camera1 = Host.Box("shexiangtou1", -4, 2);
        GameObject camera2 = Host.Box("shexiangtou2", -4, 2);
        camera2.SetActive(false);
        // The button's touch gets both cameras, and it is set into both game18 fields of
        // Common_Game.
        Game18_touch touch = btn.AddComponent<Game18_touch>();
        touch.timer = timer;
        touch.winTri = win;
        touch.shexiangtou1 = camera1;
        touch.shexiangtou2 = camera2;
        Common_Game taps = game.AddComponent<Common_Game>();
        taps.game18_1 = taps.game18_2 = touch;
        // The lock is a draggable trigger; dropped on use1box at (2, 0), it shows suo there.
        lockItem = Host.Box("game18use", 4, -2, trigger: true, body: true);
        Game18_use use = lockItem.AddComponent<Game18_use>();
        use.game18_suo = lockItem;
        use.winTri = win;
        use.user = lockOn = Host.Hidden("suo", null, 2, 0);
        Host.Box("use1box", 2, 0);
        Engine.Frame(0.02f);
    }

    [Fact]
    public void CameraOnTheBikeLockOnAndTheButtonWhileTheLightShowsCatchTheThief()
    {
        Scene();
        Host.Frames(5.2f);
        Assert.False(GameObject.Find("UI Root/UIParent/Mission1"));
        Assert.True(btn.activeSelf);
        Host.Press(camera1);
        Host.Drag(lockItem, new Vector3(2, 0, 0));
        Assert.True(lockOn.activeSelf);
        // timer.t already holds the time spent so far, so these frames run the timer up to 7.3 s,
        // when the light is on.
        Host.Frames(7.3f - timer.t);
        Assert.True(light.activeSelf);
        Host.Touch(G.Tap, btn);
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
        if (locked) Host.Drag(lockItem, new Vector3(2, 0, 0));
        // pressAt is a timer reading: the tap comes when timer.t reaches it, and 0 means no tap,
        // running to 7.5 s instead; camera1 is never pressed here.
        if (pressAt > 0) { Host.Frames(pressAt - timer.t); Host.Touch(G.Tap, btn); }
        else Host.Frames(7.5f - timer.t);
        Assert.False(light.activeSelf);
        Host.Frames(3f);
        Assert.False(thief.activeSelf);
        // Rows (false, 7.5) and (true, 0) hide the bicycle; in (true, 5.5) it stays shown, yet
        // every row ends on the defeat screen.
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
        car = Host.Box("car", -6, 0, body: true);
        car.AddComponent<Game17_Car>();
        // The car starts at x -6 and carries the hidden use2end, the fitted battery, one unit
        // along.
        GameObject batteryOn = Host.Box("use2end", 1, 0, parent: car);
        batteryOn.SetActive(false);
        var win = Host.Obj("game17").AddComponent<Game17_winTrigger>();
        win.car = car;
        GameObject fuelOn = Host.Hidden("fuel");
        GameObject box1 = Host.Box("use1box", -3, -3);
        Host.Box("use2box", 0, -3);
        fuel = Host.Box("game17use1", 3, -3, trigger: true, body: true);
        battery = Host.Box("game17use2", 5, -3, trigger: true, body: true);
        // Fuel and battery share one wiring: fuel and use2end to show, and use1box. use2box is
        // assigned to neither, yet a drop at its (0, -3) fits the battery.
        foreach (GameObject item in new[] { fuel, battery })
        {
            Game17_use use = item.AddComponent<Game17_use>();
            use.user = fuelOn;
            use.box = box1;
            use.user2 = batteryOn;
            use.winTri = win;
        }
        light = Host.Hidden("lightbuff");
        antenna = Host.Hidden("antenna");
        Host.Box("carlight", -4, 3);
        use3 = Host.Box("use3", 4, 3);
        // use3 gets a disabled BoxCollider2D, the touch that shows lightbuff and antenna, and a
        // Common_Game.
        use3.AddComponent<BoxCollider2D>().enabled = false;
        Game17_touch touch = use3.AddComponent<Game17_touch>();
        touch.lightbuff = light;
        touch.use3 = antenna;
        touch.winTri = win;
        use3.AddComponent<Common_Game>();
        drop = Host.Hidden("cardrop");
        Engine.Frame(0.02f);
    }

    Game17_Def1 Cliff(float x)
    {
        // A trigger at x on the car's row, sharing the hidden cardrop object.
        Game17_Def1 cliff = Host.Box("def1", x, 0, trigger: true).AddComponent<Game17_Def1>();
        cliff.CarDrop = drop;
        return cliff;
    }

    /// <summary>The win stops the car short of the cliff.</summary>
    [Fact]
    public void FuelBatteryLightAndAntennaWin()
    {
        Scene();
        Cliff(-2);
        // Fuel onto use1box and the battery onto use2box, then carlight before use3: all four
        // parts show, the win follows in 0.6 s, and 12 s later the car is still active.
        Host.Drag(fuel, new Vector3(-3, -3, 0));
        Host.Drag(battery, new Vector3(0, -3, 0));
        Host.Press(GameObject.Find("carlight"));
        Host.Press(use3);
        Assert.True(GameObject.Find("fuel") && GameObject.Find("use2end") && light.activeSelf && antenna.activeSelf);
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Host.Frames(12f);
        Assert.True(car.activeSelf);
    }

    /// <summary>A drop outside its box puts the item back; tapping use3 hides the tap router with it, so
    /// the light must come first; short of all three the car drives over the cliff.</summary>
    [Fact]
    public void MissedDropsAndTheAntennaBeforeTheLightLeaveTheCarDrivingToItsFall()
    {
        Scene();
        Cliff(-2);
        // (2, 0) is off both boxes, so the battery goes back to (5, -3), and the second drop fits
        // it. With use3 pressed first, carlight shows nothing, and within 10 s the car is hidden,
        // cardrop is shown and the defeat screen is up.
        Host.Drag(battery, new Vector3(2, 0, 0));
        Assert.Equal(new Vector3(5, -3, 0), battery.transform.position);
        Host.Drag(battery, new Vector3(0, -3, 0));
        Host.Press(use3);
        Host.Press(GameObject.Find("carlight"));
        Assert.False(light.activeSelf);
        Host.Frames(10f);
        Assert.False(car.activeSelf);
        Assert.True(drop.activeSelf);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>The wood stops the car, breaks, and drops it a second later; the third danger reacts to the
    /// battery fitted on the car, not to the car, and stops it.</summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void TheWoodBreaksUnderTheCarAndTheThirdDangerFiresOnTheFittedBattery(bool batteryFitted)
    {
        Scene();
        var wood = Host.Box("wood", -4, 0, trigger: true);
        wood.AddComponent<SpriteRenderer>();
        Game17_Def2 def2 = wood.AddComponent<Game17_Def2>();
        def2.car = car;
        def2.CarDrop = drop;
        def2.wooddes = Host.Sprite("wooddes").gameObject;
        // The third danger sits at -5, between the car at -6 and the wood at -4.
        var def3 = Host.Box("def3", -5, 0, trigger: true, body: true).AddComponent<Game17_Def3>();
        def3.car = car;
        if (batteryFitted) Host.Drag(battery, new Vector3(0, -3, 0));
        // Without the battery, 4 s bring the car onto the wood, which swaps to the wooddes sprite;
        // the defeat comes 1.6 s later, with the car hidden where it stopped. With the battery, 1
        // s plus 0.6 s bring the defeat, with the car's x unchanged.
        Host.Frames(batteryFitted ? 1f : 4f);
        float x = car.transform.position.x;
        if (batteryFitted) { Host.Frames(0.6f); Assert.Equal(Vector3.zero, Host.DefeatScreen); Assert.Equal(x, car.transform.position.x); return; }
        Assert.Equal("wooddes", wood.GetComponent<SpriteRenderer>().sprite.name);
        Assert.True(car.activeSelf);
        Assert.NotEqual(Vector3.zero, Host.DefeatScreen);
        Host.Frames(1.6f);
        Assert.False(car.activeSelf);
        Assert.Equal(x, car.transform.position.x);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}

public class Game6Tests
{
    GameObject rabbit, enemy, go;
    UISlider stamina;

    void Scene()
    {
        Host.Level("g6", 20);
        // The slider starts full; the rabbit holds the slider object, the go button holds the
        // rabbit, and a 10-wide trigger at y 2.5 holds both rabbits.
        stamina = Host.Obj("slider").AddComponent<UISlider>();
        stamina.value = 1;
        rabbit = Host.Box("tuzi", -1, -3, body: true);
        rabbit.AddComponent<Game6_tuzi1>().slider = stamina.gameObject;
        enemy = Host.Box("tuzi1", 1, -3, body: true);
        enemy.AddComponent<Game6_tuzienemy>();
        go = Host.Obj("gobtn1", null, 0, -4);
        go.AddComponent<Game6_button>().tuzi = rabbit;
        Game6_winT1 line = Host.Box("line", 0, 2.5f, 10, 0.2f, trigger: true).AddComponent<Game6_winT1>();
        line.tuzi = rabbit;
        line.tuzi1 = enemy;
        Engine.Frame(0.02f);
    }

    [Fact]
    public void GoAndRaisingTheStaminaWhenTheRabbitRestsWinsTheRace()
    {
        Scene();
        Host.Touch(G.Tap, go);
        Host.Frames(4.2f);
        // Setting the slider back to 1 after 4.2 s lets the rabbit cross within 2.5 s, while the
        // other rabbit is still below y 0.
        stamina.value = 1;
        Host.Frames(2.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Assert.True(enemy.transform.position.y < 0);
    }

    /// <summary>Each hop of 0.4 costs 0.1 stamina; below 0.15 the rabbit rests after nine hops, while the
    /// other rabbit hops 0.2 every 0.4 s from the start and crosses first.</summary>
    [Fact]
    public void WithoutRaisingTheStaminaTheRabbitRestsAndTheOtherWins()
    {
        Scene();
        // Before go, only the other rabbit moves: four hops of 0.2 leave it near -2.2.
        Host.Frames(2f);
        Assert.Equal(-3f, rabbit.transform.position.y, 3);
        Assert.InRange(enemy.transform.position.y, -2.3f, -2.1f);
        Host.Touch(G.Tap, go);
        Host.Frames(4.2f);
        // Nine hops: -3 + 9 × 0.4 = 0.6 and 1 − 9 × 0.1 = 0.1; the rabbit then holds at 0.6, short
        // of the line at 2.5.
        Assert.Equal(0.1f, stamina.value, 3);
        Assert.Equal(0.6f, rabbit.transform.position.y, 3);
        Host.Frames(5.5f);
        Assert.Equal(0.6f, rabbit.transform.position.y, 3);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}

public class Game21Tests
{
    Game21_Manager lift;

    void Scene()
    {
        Host.Level("g21", 21);
        lift = Host.Obj("lift").AddComponent<Game21_Manager>();
        lift.indexnums = Host.Sprite("floor");
        // indexnums shows the current floor's sprite, num7 at index 7.
        lift.nums = Host.Sprites(9, "num");
        Engine.Frame(0.02f);
    }

    /// <summary>The 8 dragged from the task onto the empty key shows that key, but nothing links it to the
    /// lift: it turns back at 7, so no stop is at 8 and there is no way to win.</summary>
    [Fact]
    public void TheEightDraggedOntoTheKeyTheLiftStillTurnsAtSevenAndStoppingThereIsADefeat()
    {
        Scene();
        // The 8 needs the game21drag tag and a sprite; dropped on boxer at (3, -2), it shows key8,
        // hides boxer and is destroyed.
        GameObject eight = Host.Box("8", 0, 3, trigger: true, body: true);
        eight.tag = "game21drag";
        eight.AddComponent<SpriteRenderer>();
        GameObject key = Host.Hidden("key8");
        eight.AddComponent<Game21_Drag>().user = key;
        GameObject boxer = Host.Box("boxer", 3, -2);
        Engine.Frame(0.02f);
        Host.Drag(eight, new Vector3(3, -2, 0));
        Assert.True(key.activeSelf);
        Assert.False(boxer.activeSelf);
        Assert.False(eight);
        lift.RunStart();
        Host.Frames(3.4f);
        Assert.Equal(7, lift.index);
        Assert.Equal("num7", lift.indexnums.sprite.name);
        // Stopping at 7 keeps the lift there and is a defeat after 1 s.
        lift.RunStop();
        Host.Frames(1f);
        Assert.Equal(7, lift.index);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }

    /// <summary>The task's 8 sits where Game21_loc puts it for the language (1: JT). A floor with something
    /// in it holds 1.5 s, an empty one 0.5 s; past 7 the lift falls a floor
    /// each 0.5 s and fails at 1; paused, it stands.</summary>
    [Fact]
    public void FullFloorsHoldLongerAndFromSevenTheLiftFallsToADefeatAtOne()
    {
        Scene();
        // Game21_loc sets text8's position in its first frame; the assert checks it as given.
        Transform text = Host.Obj("text8").AddComponent<Game21_loc>().transform;
        Engine.Frame(0.02f);
        Assert.Equal(new Vector3(0.581f, -3.404f, 0), text.position);
        // Floor 2 is marked full, so the lift is still on 2 at 1.9 s and on 3 by 2.2 s.
        lift.boxs[2] = true;
        lift.RunStart();
        Host.Frames(1.9f);
        Assert.Equal(2, lift.index);
        Host.Frames(0.3f);
        Assert.Equal(3, lift.index);
        // DoingStop holds the lift on 3 for 2 s. After DoingBegin it reaches 7 in 2.4 s, lies
        // between 6 and 3 two seconds later, and 2.2 s after that is at 1 with the defeat shown.
        EventManager._instance.SendEvent(EventDef.ButtonEvent.DoingStop);
        Host.Frames(2f);
        Assert.Equal(3, lift.index);
        EventManager._instance.SendEvent(EventDef.ButtonEvent.DoingBegin);
        Host.Frames(2.4f);
        Assert.Equal(7, lift.index);
        Host.Frames(2f);
        Assert.InRange(lift.index, 3, 6);
        Host.Frames(2.2f);
        Assert.Equal(1, lift.index);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}

public class Game22Tests
{
    /// <summary>g22 has no scripts of its own: the task "hit all the ..." with its art, and the hints. The
    /// answer bought in the hint menu on the newest level is the win.</summary>
    [Fact]
    public void TheTaskShowsAndTheBoughtHintAndAnswerLeadToTheWin()
    {
        Host.Level("g22", 22);
        // Level 22 is made the newest, so the bought answer costs hints.
        DataMgr.Instance.LevelMem.levelnum = 22;
        const string menu = Host.UI + "tippanel/tipmenu/";
        Assert.Equal("击中所有的           ", Host.Label("Mission1/FTg23_1"));
        Assert.Null(GameObject.Find("UI Root/UIParent/Mission1").GetComponent<UISprite>().spriteName);
        Host.Click(Host.UI + "tip");
        Host.Frames(0.6f);
        Host.Click(menu + "tip1");
        Assert.Equal("真的击中所有的了么？", Host.Label("GameScene/tippanel/tipmenu/tip1text/FTg23_1"));
        Assert.False(GameObject.Find(menu + "tip2text"));
        // 0.6 s after tip3, the count is 2, six less one for tip1 and three for tip3, and the win
        // screen is up.
        Host.Click(menu + "tip3");
        Host.Frames(0.6f);
        Assert.Equal(2, DataMgr.Instance.TipMem.tipnum);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }
}

public class Game25Tests
{
    GameObject car;
    Game25_move move;

    void Scene(float carX = 0, float carY = 0)
    {
        Host.Level("g25", 23);
        car = Host.Box("car", carX, carY, body: true);
        car.AddComponent<SpriteRenderer>();
        move = car.AddComponent<Game25_move>();
        move.pics = new[] { Host.Sprite("up"), Host.Sprite("side") };
        car.AddComponent<Game25_drag>();
        Game25_touch1 keys = Host.Obj("keys").AddComponent<Game25_touch1>();
        foreach (string key in new[] { "W", "A", "S", "D" })
        {
            // W, A, S and D stand at x -5, from y -1 down to -4; S is stored in Game25_touch1's E
            // field.
            GameObject button = Host.Box(key, -5, -1 - "WASD".IndexOf(key));
            button.AddComponent<Game25_touch>().car = move;
            if (key == "W") keys.W = button; else if (key == "A") keys.A = button; else if (key == "S") keys.E = button; else keys.D = button;
        }
        // A 1.5 × 1.5 win spot at (3, -3), trigger boxes at (0, 0) and (0, -6), and a wall at y 4
        // tagged game25obs.
        Host.Box("win", 3, -3, 1.5f, 1.5f, trigger: true);
        Host.Box("box1", 0, 0, trigger: true);
        Host.Box("box2", 0, -6, trigger: true);
        Host.Box("wall", 0, 4, 4, 0.5f).tag = "game25obs";
        Engine.Frame(0.02f);
    }

    [Fact]
    public void FacingDownTheCarDraggedByHandOntoTheSpotWins()
    {
        Scene();
        // S sets carForward to 2, and the car moves down more than 0.3 in 1 s before the drag onto
        // the spot wins.
        Host.Press(GameObject.Find("S"));
        Assert.Equal(2, move.carForward);
        Host.Frames(1f);
        Assert.True(car.transform.position.y < -0.3f);
        Host.Drag(car, new Vector3(3, -3, 0));
        Host.Frames(0.6f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
    }

    /// <summary>Driving onto the spot is no win and only a car facing down can be dragged; from box2 W starts
    /// at 5 units/s (1 elsewhere), and the wall hit is a defeat and marks the car failed, which the win refuses.</summary>
    [Fact]
    public void DragOnlyFacingDownDrivingInIsNoWinAndTheWallIsADefeat()
    {
        Scene(1.5f, -3);
        // From (1.5, -3), D takes the car to about x 2 in 1.2 s; a drag to (3, 0) leaves y at -3,
        // and one more second shows no win.
        Host.Press(GameObject.Find("D"));
        Host.Frames(1.2f);
        Assert.InRange(car.transform.position.x, 1.8f, 2.2f);
        Host.Drag(car, new Vector3(3, 0, 0));
        Assert.Equal(-3f, car.transform.position.y, 3);
        Host.Frames(1f);
        Assert.NotEqual(Vector3.zero, Host.WinScreen);
        // A fresh scene inside box2: W sets ySpeed to 5, and within 3 s the car meets the wall 10
        // units up, is marked failed and shows the defeat.
        Scene(0, -6);
        Host.Tap(GameObject.Find("W").transform.position);
        Engine.Frame(0.02f);
        Assert.Equal(5f, move.ySpeed, 0);
        Host.Frames(3f);
        Assert.True(move.isFail);
        Assert.Equal(Vector3.zero, Host.DefeatScreen);
    }
}

public class Game3Tests
{
    GameObject hand, effect, area;
    Game3_Nums nums;

    void Scene()
    {
        Host.Level("g3", 24);
        // A 6 × 4 area at the origin; hitpos holds the hand at local (1, 1) and the effect, and
        // Common_Game gets the component that places the hit.
        area = Host.Box("area", 0, 0, 6, 4);
        GameObject place = Host.Obj("hitpos");
        hand = Host.Hidden("hand", place, 1, 1);
        effect = Host.Hidden("hiteffect", place);
        place.AddComponent<Game3_Pos>().hand = hand;
        nums = Host.Obj("nums").AddComponent<Game3_Nums>();
        nums.SpriteR = Host.Sprites(10, "");
        // Ten digit sprites plus three places, read by Shown as ones, tens and hundreds.
        nums.Mem = new[] { Host.Sprite("g"), Host.Sprite("s"), Host.Sprite("b") };
        Game3_Hit hit = hand.AddComponent<Game3_Hit>();
        hit.hit = effect;
        hit.nums = nums.gameObject;
        GameObject game = Host.Obj("game3");
        Game3_PutHitArea put = game.AddComponent<Game3_PutHitArea>();
        put.hit = place;
        game.AddComponent<Common_Game>().putHit = put;
        Engine.Frame(0.02f);
    }

    /// <summary>
    /// Concatenates hundreds, tens, ones from the sprite names, so "096" reads as ninety-six.
    /// </summary>
    string Shown { get { return nums.Mem[2].sprite.name + nums.Mem[1].sprite.name + nums.Mem[0].sprite.name; } }

    /// <summary>Nothing in the scripts checks the count, so there is no win: the counter is what the game shows.
    /// It swallows the 21st, 41st, 46th and 63rd hits, so 100 hits show 96.</summary>
    [Fact]
    public void AHundredHitsOnTheAreaShowNinetySix()
    {
        Scene();
        for (int i = 1; i <= 100; i++)
        {
            Host.Press(area);
            // The 21st hit is the first one swallowed, so 21 presses show 020.
            if (i == 21) Assert.Equal("020", Shown);
        }
        Assert.Equal("096", Shown);
        // realindex counts every press, including those the display skips.
        Assert.Equal(100, nums.realindex);
    }

    /// <summary>The hand is placed at the tap and punches in 0.1 s, the hit shows on its way back, and only then,
    /// 0.2 s after the tap, the counter rises; a tap off the area does nothing.</summary>
    [Fact]
    public void TheCounterRisesWhenTheHitHasPlayed()
    {
        Scene();
        // (5, 3) lies outside the area, so the hand stays hidden.
        Host.Tap(new Vector3(5, 3, 0));
        Host.Frames(0.3f);
        Assert.False(hand.activeSelf);
        Host.Tap(new Vector3(2, -1, 0));
        // The tap moves hitpos, the hand's parent, to the tap point.
        Assert.Equal(new Vector3(2, -1, 0), hand.transform.parent.localPosition);
        Assert.True(hand.activeSelf);
        // At 0.08 s the hand has reached local zero and the effect shows, with the counter still
        // 0. By 0.2 s both are hidden, the hand is back at (1, 1) and the counter is 1.
        Host.Frames(0.08f);
        Assert.Equal(Vector3.zero, hand.transform.localPosition);
        Assert.True(effect.activeSelf);
        Assert.Equal(0, nums.index);
        Host.Frames(0.12f);
        Assert.False(hand.activeSelf || effect.activeSelf);
        Assert.Equal(new Vector3(1, 1, 0), hand.transform.localPosition);
        Assert.Equal(1, nums.index);
    }
}

public class Game19Tests
{
    Game19_hit tree;
    GameObject coil, applebox, spray;
    Animator hitobj;

    void Scene()
    {
        Host.Level("g19");
        GameObject apple = Host.Hidden("apple");
        apple.tag = "game19_apple";
        apple.AddComponent<SpriteRenderer>();
        // Registering the apple lets the scene copy it by name; it carries the game19_apple tag.
        Engine.RegisterPrefab("apple", apple);
        tree = Host.Obj("tree").AddComponent<Game19_hit>();
        tree.applesPref = apple;
        tree.positions = new Transform[5];
        // Five places at y 2, at x -4, -2, 0, 2 and 4.
        for (int i = 0; i < 5; i++) tree.positions[i] = Host.Obj("pos" + i, null, -4 + 2 * i, 2).transform;
        hitobj = Host.Obj("hitobj").AddComponent<Animator>();
        applebox = Host.Box("applebox", 0, -1, trigger: true);
        applebox.layer = 8;
        applebox.AddComponent<Game19_touch>().hitobj = hitobj.gameObject;
        spray = Host.Hidden("wenxiang");
        coil = Host.Box("game19use", 5, -3, trigger: true, body: true);
        Game19_use use = coil.AddComponent<Game19_use>();
        use.user = use.box = applebox;
        use.Crabstick = spray;
        Host.Box("ground", 0, -2.5f, 12, 0.5f).AddComponent<Game19_ground>();
        Host.Box("game19des", 7, -3, 2, 2);
        Engine.Frame(0.02f);
    }

    /// <summary>The tree has no way to win or lose; what it shows is the apples falling as the hits go on.</summary>
    [Fact]
    public void TheCoilOnTheTreeLetsItBeHitAndEachHitDropsApples()
    {
        Scene();
        // Before the coil, a tap plays nothing. After the drop the spray shows, applebox moves
        // from layer 8 to 0, the coil is destroyed, and a tap plays G19obj.
        Host.Touch(G.Tap, applebox);
        Assert.Empty(hitobj.played);
        Host.Drag(coil, new Vector3(0, -1, 0));
        Assert.True(spray.activeSelf);
        Assert.Equal(0, applebox.layer);
        Assert.False(coil);
        Host.Touch(G.Tap, applebox);
        Assert.Equal(new[] { "G19obj" }, hitobj.played);
        int hits = 0;
        // Hitapplefinished runs every 0.2 s until every apple has fallen. One to three apples per
        // call bound the calls between (count + 2) / 3 and count; for example, 14 apples take 5 to
        // 14 calls.
        while (tree.index < tree.apples.Count) { tree.Hitapplefinished(); Host.Frames(0.2f); hits++; }
        Assert.InRange(hits, (tree.apples.Count + 2) / 3, tree.apples.Count);
        // Every fallen apple ends with a 3D Rigidbody moving at -5 on y.
        Assert.All(tree.apples, a => Assert.Equal(-5f, a.GetComponent<Rigidbody>().velocity.y));
    }

    /// <summary>12 to 17 apples: the first five on the five places in front (order 2), the rest behind one of
    /// them (order 0). Each hit lets one to three go in that order; a fallen one comes to the front on the
    /// ground, and one dragged onto game19des goes when let go.</summary>
    [Fact]
    public void ApplesFallInOrderComeForwardOnTheGroundAndGoIntoTheBasket()
    {
        Scene();
        Assert.InRange(tree.apples.Count, 12, 17);
        for (int i = 0; i < tree.apples.Count; i++)
        {
            Assert.Equal(i < 5 ? 2 : 0, tree.apples[i].GetComponent<SpriteRenderer>().sortingOrder);
            Assert.Contains(tree.apples[i].transform.position, System.Array.ConvertAll(tree.positions, p => p.position));
            if (i < 5) Assert.Equal(tree.positions[i].position, tree.apples[i].transform.position);
        }
        while (tree.index < 6) tree.Hitapplefinished();
        Assert.InRange(tree.index, 6, 8);
        Assert.Null(tree.apples[tree.index].GetComponent<Rigidbody>());
        // apples[5] was behind a front place. 0.8 s after falling it has order 2, and dropped on
        // game19des it is destroyed.
        GameObject back = tree.apples[5];
        Host.Frames(0.8f);
        Assert.Equal(2, back.GetComponent<SpriteRenderer>().sortingOrder);
        Host.Drag(back, new Vector3(7, -3, 0));
        Assert.False(back);
    }
}

public class Game27Tests
{
    [Fact]
    public void TheManagerLaysTwentyCopiesThreePointSixApart()
    {
        Host.Level("g27");
        GameObject tile = Host.Box("tile", 0, 0, 0.5f);
        tile.SetActive(false);
        Engine.RegisterPrefab("tile", tile);
        // The manager gets an inactive prefab, yet the placed copies are active.
        Host.Obj("game27").AddComponent<Game27_Manager>().prefabs = tile;
        Engine.Frame(0.02f);
        // Probes x = 0, 3.6, … 72: the first twenty points hit an active tile(Clone), and the last
        // finds none.
        for (int i = 0; i <= 20; i++)
        {
            GameObject hit = Host.Picked(new Vector3(i * 3.6f, 0, 0));
            Assert.Equal(i < 20, hit != null && hit.name == "tile(Clone)" && hit.activeSelf);
        }
    }
}
