/*
 * Interacting ends the level by setting hasLevelEnded once the keys are found; before that it only
 * plays the attached AudioSource.
 */
using UnityEngine;

public class MainDoor : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        manager = LevelManager.Instance;
    }

    protected override void objectiveEvent()
    {
        //play lock sound
        if (manager.foundKeys)
        {
            manager.hasLevelEnded = true;
        }
        else
        {
            this.GetComponent<AudioSource>().Play();
        }
    }
}
