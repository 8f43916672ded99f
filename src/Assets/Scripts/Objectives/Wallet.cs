/*
 * Sets scores of 0 and -50; interacting flags the wallet as taken and destroys this object.
 */
using UnityEngine;

public class Wallet : ObjectivePickUp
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
        manager.hasWallet = true;
        Destroy(this.gameObject);
    }
}
