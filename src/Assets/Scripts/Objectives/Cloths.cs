using UnityEngine;

public class Cloths : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        b = LevelManager.Instance;
        positiveScore = 0;
        negativeScore = -50;
    }

    protected override void objectiveEvent()
    {
        b.hasGottenDressed = true;
        Destroy(this.gameObject);

    }
}
