/*
 * Interacting sets foundKeys, which MainDoor checks before ending the level, then destroys the
 * keys; both scores are zero.
 */
using UnityEngine;

public class Keys : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        manager = LevelManager.Instance;
        positiveScore = 0;
        negativeScore = 0;
    }

    protected override void objectiveEvent()
    {
        manager.foundKeys = true;
        Destroy(this.gameObject);
    }
}
