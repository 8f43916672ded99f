using UnityEngine;

public class Phone : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        b = LevelManager.Instance;
        positiveScore = 0;
        negativeScore = -75;
    }

    protected override void objectiveEvent()
    {
        b.hasPhone = true;
        Destroy(this.gameObject);
    }
}
