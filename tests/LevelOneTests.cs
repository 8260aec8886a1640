/*
 * Plays level one through: in the yard scene, three presses at the origin win and raise the saved
 * level to 2.
 */
using UnityEngine;
using Xunit;

public class LevelOneTests
{
    [Fact]
    public void ThreeKnocksOnTheDoorWin()
    {
        Host.Level("g23", 1);
        Scenes.Yard();
        Host.Frames(0.2f);
        for (int i = 0; i < 3; i++) Host.Press(Vector3.zero);
        Host.Frames(0.5f);
        Assert.Equal(Vector3.zero, Host.WinScreen);
        Assert.Equal(2, DataMgr.Instance.LevelMem.levelnum);
    }
}
