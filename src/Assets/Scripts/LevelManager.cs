using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelManager : MonoBehaviour
{
    public static LevelManager Instance;

    //set by the objectives and the main door
    public bool hasLevelEnded, foundKeys, hasDoneBreakfest, hasGottenDressed, hasBrowsedInternet,
        hasPhone, hasCollectedPost, hasTakenShower, hasBrushedTeeth, hasWallet;

    public float currentTime;//seconds left
    public float easyTime = 300.0f, mediumTime = 200.0f, hardTime = 100.0f;
    public int endScene;

    //objectives in the level, for the score
    public Breakfest breakfest;
    public Cloths cloths;
    public Computer computer;
    public Keys keys;
    public LightSwitch lightSwitch;
    public Phone phone;
    public Post post;
    public Shower shower;
    public Toothbrush toothbrush;
    public Wallet wallet;
    public Behaviour playerControls;//switched off while showering

    int lightSwitchOffCount, lightSwitchOnCount;

    void Awake()
    {
        Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        string difficulty = PlayerPrefs.GetString("Difficulty");
        currentTime = difficulty == "Easy" ? easyTime : difficulty == "Hard" ? hardTime : mediumTime;
    }

    // Update is called once per frame
    void Update()
    {
        currentTime -= Time.deltaTime;
        if (currentTime <= 0)
        {
            currentTime = 0;
            hasLevelEnded = true;
        }
        if (hasLevelEnded)
        {
            PlayerPrefs.SetInt("HighScore", GetScore());
            SceneManager.LoadScene(endScene);
        }
    }

    int GetScore()
    {
        return Score(breakfest, hasDoneBreakfest) + Score(cloths, hasGottenDressed) + Score(computer, hasBrowsedInternet)
            + Score(keys, foundKeys) + Score(phone, hasPhone) + Score(post, hasCollectedPost) + Score(shower, hasTakenShower)
            + Score(toothbrush, hasBrushedTeeth) + Score(wallet, hasWallet)
            + lightSwitchOffCount * lightSwitch.positiveScore + lightSwitchOnCount * lightSwitch.negativeScore;
    }

    static int Score(ObjectivePickUp objective, bool isDone)
    {
        return isDone ? objective.positiveScore : objective.negativeScore;
    }

    public void incLightSwitchOff()
    {
        lightSwitchOffCount++;
    }

    public void incLightSwitchOn()
    {
        lightSwitchOnCount++;
    }

    public void stopPlayer()
    {
        playerControls.enabled = false;
    }

    public void goPlayer()
    {
        playerControls.enabled = true;
    }
}
