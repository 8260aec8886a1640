/*
 * Checks that DataMgr keeps its settings in files. A first InitData in an empty save folder writes
 * sound.cfg, level.cfg and tip.cfg and loads their default values. Values changed in memory and
 * written by SaveData come back on the next InitData.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class DataTests
{
    [Fact]
    public void FirstStartWritesTheDefaultsAndLoadsThem()
    {
        string dir = Host.Fresh();
        DataMgr.Instance.InitData();

        Assert.True(File.Exists(Path.Combine(dir, "sound.cfg")));
        Assert.True(File.Exists(Path.Combine(dir, "level.cfg")));
        Assert.True(File.Exists(Path.Combine(dir, "tip.cfg")));
        Assert.Equal((int)SoundState.Open, DataMgr.Instance.SoundMem.buff);
        Assert.Equal((int)LocalizationState.Chinese, DataMgr.Instance.SoundMem.LocalizationId);
        Assert.Equal(1, DataMgr.Instance.LevelMem.levelnum);
        Assert.Equal("g23", DataMgr.Instance.LevelMem.level1);
        Assert.Equal("g3", DataMgr.Instance.LevelMem.level24);
        Assert.Equal(6, DataMgr.Instance.TipMem.tipnum);
    }

    [Fact]
    public void WhatSaveDataWritesIsWhatTheNextStartLoads()
    {
        Host.Fresh();
        DataMgr.Instance.InitData();
        DataMgr.Instance.LevelMem.levelnum = 7;
        DataMgr.Instance.TipMem.game5tip2 = 1;
        DataMgr.Instance.SoundMem.buff = (int)SoundState.Close;
        DataMgr.Instance.SaveData();

        // Resetting levelnum in memory before reloading shows that the 7 comes from the file and
        // was not simply left in DataMgr.
        DataMgr.Instance.LevelMem.levelnum = 1;
        DataMgr.Instance.InitData();

        Assert.Equal(7, DataMgr.Instance.LevelMem.levelnum);
        Assert.Equal(1, DataMgr.Instance.TipMem.game5tip2);
        Assert.Equal((int)SoundState.Close, DataMgr.Instance.SoundMem.buff);
    }
}
