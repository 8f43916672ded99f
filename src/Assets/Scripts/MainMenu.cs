/*
 * Menu button handlers. easy, medium and hard store the difficulty under the PlayerPrefs key
 * Difficulty and then load startScene; start loads it without changing that value, and exit quits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour {
    public int startScene;

    public void start()
    {
        SceneManager.LoadScene(startScene);
    }

    public void easy()
    {
        PlayerPrefs.SetString("Difficulty", "Easy");
        SceneManager.LoadScene(startScene);
    }
    public void medium()
    {
        PlayerPrefs.SetString("Difficulty", "Medium");
        SceneManager.LoadScene(startScene);
    }

    public void hard()
    {
        PlayerPrefs.SetString("Difficulty", "Hard");
        SceneManager.LoadScene(startScene);
    }
    public void exit()
    {
        Application.Quit();
    }


}
