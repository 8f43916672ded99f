/*
 * Sets scores of 0 and -50; interacting flags the player as dressed in the level manager and
 * destroys this object.
 */
using UnityEngine;

public class Cloths : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        manager = LevelManager.Instance;
        positiveScore = 0;
        negativeScore = -50;
    }

    protected override void objectiveEvent()
    {
        manager.hasGottenDressed = true;
        Destroy(this.gameObject);

    }
}
