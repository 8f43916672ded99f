using UnityEngine;

public class Toothbrush : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        b = LevelManager.Instance;
    }

    protected override void objectiveEvent()
    {
        b.hasBrushedTeeth = true;
        Destroy(this.gameObject);
    }
}
