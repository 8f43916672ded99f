using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class LevelTests
{
    [Theory]
    [InlineData("Easy", "299.50")]
    [InlineData("Hard", "99.50")]
    [InlineData("", "199.50")]
    public void DifficultyPicksTheTimeThatTheTimerCountsDown(string difficulty, string shown)
    {
        PlayerPrefs.SetString("Difficulty", difficulty);
        Host.Load(1);
        Host.Frame("dt=0.5");
        Assert.Equal(shown, GameObject.Find("Timer").GetComponent<Text>().text);
    }

    [Fact]
    public void TimeRunningOutEndsTheLevelWithTheNegativeScores()
    {
        Host.Load(1);
        Host.Frame("dt=1000");
        Assert.Equal(-50 - 50 - 5 - 75 - 50 - 50, PlayerPrefs.GetInt("HighScore"));
        Assert.NotNull(GameObject.Find("EndScreen"));
    }

    [Fact]
    public void DoorIsLockedWithoutTheKeysAndWithThemEndsTheLevelWithTheScoreEarned()
    {
        Host.Load(1);
        Host.Frame("at=MainDoor E");
        Assert.True(GameObject.Find("MainDoor").GetComponent<AudioSource>().isPlaying);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        foreach (string objective in new[] { "Keys", "Breakfest", "LightSwitch", "MainDoor" })
        {
            Host.Frame("");
            Host.Frame("at=" + objective + " E");
        }
        Assert.Equal(30 - 50 - 5 - 75 - 50 - 50 + 5, PlayerPrefs.GetInt("HighScore"));
        Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void PlayerPressingEInAnObjectivesTriggerSetsItsFlag()
    {
        Host.Load(1);
        var objectives = new (string, Func<LevelManager, bool>, bool)[]
        {
            ("Toothbrush", m => m.hasBrushedTeeth, true), ("Cloths", m => m.hasGottenDressed, true),
            ("Breakfest", m => m.hasDoneBreakfest, false), ("Keys", m => m.foundKeys, true),
            ("Wallet", m => m.hasWallet, true), ("Phone", m => m.hasPhone, true),
            ("Post", m => m.hasCollectedPost, true), ("Computer", m => m.hasBrowsedInternet, false),
        };
        foreach (var (name, flag, vanishes) in objectives)
        {
            Host.Frame("");
            Host.Frame("at=" + name + " E");
            Assert.True(flag(LevelManager.Instance), name);
            Assert.Equal(vanishes, GameObject.Find(name) == null);
        }
        Assert.Equal("computerOn", GameObject.Find("Computer").GetComponent<Renderer>().material.name);
    }

    [Fact]
    public void AnotherCollidersTagOrNoEDoesNothing()
    {
        Host.Load(1);
        Host.Frame("at=Keys");
        Input.pressed.Add("E");
        GameObject.Find("Keys").SendMessage("OnTriggerStay", GameObject.Find("Box").GetComponent<Collider>());
        Assert.False(LevelManager.Instance.foundKeys);
        Assert.NotNull(GameObject.Find("Keys"));
    }

    [Fact]
    public void ShowerStopsThePlayerFadesTheScreenThenLetsThePlayerGo()
    {
        Host.Load(1);
        var controls = GameObject.Find("Camera").GetComponent<ObjectPickup>();
        var fader = GameObject.Find("ScreenFader").GetComponent<Image>();
        Host.Frame("at=Shower E");
        Assert.False(controls.enabled);
        Host.Frame("");
        Assert.True(fader.color.a > 0);
        for (int frame = 0; frame < 100 && !LevelManager.Instance.hasTakenShower; frame++)
            Host.Frame("");
        Assert.True(LevelManager.Instance.hasTakenShower);
        Assert.True(controls.enabled);
        Host.Frame("");
        Assert.Equal(0, fader.color.a);
    }
}
