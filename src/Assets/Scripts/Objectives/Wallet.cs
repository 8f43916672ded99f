using UnityEngine;

public class Wallet : ObjectivePickUp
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
        b.hasWallet = true;
        Destroy(this.gameObject);
    }
}
