/*
 * Sets scores of 30 and -50; interacting flags breakfast as done in the level manager without
 * destroying the object.
 */
using UnityEngine;

public class Breakfest : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        manager = LevelManager.Instance;
        positiveScore = 30;
        negativeScore = -50;
    }

    protected override void objectiveEvent()
    {
        manager.hasDoneBreakfest = true;
    }
}
