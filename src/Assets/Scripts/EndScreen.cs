using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class EndScreen : MonoBehaviour {


    private float timer = 0;
    public int MainMenu;
    public float maxTime;
	// Use this for initialization

    public Text myScore;
	void Start () {
        // GetInt returns 0 when no HighScore has been saved yet.
        myScore.text = PlayerPrefs.GetInt("HighScore").ToString();

	}
	
	// Update is called once per frame
	void Update () {
        timer += Time.deltaTime;
        // After maxTime seconds, loads the scene at build index MainMenu.
        if (timer >= maxTime)
        {
            SceneManager.LoadScene(MainMenu);
        }
	}
}
