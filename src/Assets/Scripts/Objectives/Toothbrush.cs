/*
 * Interacting flags teeth as brushed in the level manager and destroys this object; its scores are
 * not set here.
 */
using UnityEngine;

public class Toothbrush : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        manager = LevelManager.Instance;
    }

    protected override void objectiveEvent()
    {
        manager.hasBrushedTeeth = true;
        Destroy(this.gameObject);
    }
}
