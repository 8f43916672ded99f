using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Displays LevelManager's currentTime on this object's Text every frame.
/// </summary>
public class CountdownTimer : MonoBehaviour
{
    LevelManager manager;
    // Use this for initialization
    void Start()
    {
        manager = LevelManager.Instance;
    }

    // Update is called once per frame
    void Update()
    {

        // Two decimals, so a time of 7.5 shows as 7.50.
        GetComponent<Text>().text = string.Format("{0:f2}", manager.currentTime);
    }
}
