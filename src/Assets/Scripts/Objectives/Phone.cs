/*
 * Sets scores of 0 and -75; interacting flags the phone as taken and destroys this object.
 */
using UnityEngine;

public class Phone : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        manager = LevelManager.Instance;
        positiveScore = 0;
        negativeScore = -75;
    }

    protected override void objectiveEvent()
    {
        manager.hasPhone = true;
        Destroy(this.gameObject);
    }
}
