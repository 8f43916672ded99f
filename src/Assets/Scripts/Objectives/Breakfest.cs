using UnityEngine;

public class Breakfest : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        b = LevelManager.Instance;
        positiveScore = 30;
        negativeScore = -50;
    }

    protected override void objectiveEvent()
    {
        b.hasDoneBreakfest = true;
    }
}
