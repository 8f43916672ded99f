using UnityEngine;

public class Keys : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        b = LevelManager.Instance;
        positiveScore = 0;
        negativeScore = 0;
    }

    protected override void objectiveEvent()
    {
        b.foundKeys = true;
        Destroy(this.gameObject);
    }
}
