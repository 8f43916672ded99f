using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// the engine stand-in's state is static
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
    [Theory]
    [InlineData("easy", "Easy")]
    [InlineData("medium", "Medium")]
    [InlineData("hard", "Hard")]
    public void DifficultyButtonSavesItAndStartsTheLevel(string button, string difficulty)
    {
        Host.Load(0);
        Host.Frame(button);
        Assert.Equal(difficulty, PlayerPrefs.GetString("Difficulty"));
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Assert.NotNull(GameObject.Find("LevelManager"));
    }

    [Fact]
    public void ExitQuits()
    {
        bool quit = false;
        Action onQuit = () => quit = true;
        Application.quitting += onQuit;
        Host.Load(0);
        Host.Frame("exit");
        Application.quitting -= onQuit;
        Assert.True(quit);
    }

    [Fact]
    public void EndScreenShowsTheScoreThenLoadsTheMainMenu()
    {
        PlayerPrefs.SetInt("HighScore", -195);
        Host.Load(2);
        Host.Frame("dt=4 look=Box");//no camera outside the level
        Assert.Equal("-195", GameObject.Find("Score").GetComponent<Text>().text);
        Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
        Host.Frame("dt=1");
        Assert.NotNull(GameObject.Find("Menu"));
    }
}
