/*
 * Keeps its own lm reference instead of the inherited manager; interacting flags the post as
 * collected and destroys this object.
 */
using UnityEngine;

public class Post : ObjectivePickUp
{
    LevelManager lm;
    // Use this for initialization
    void Start()
    {
        lm = LevelManager.Instance;
    }

    protected override void objectiveEvent()
    {
        lm.hasCollectedPost = true;
        Destroy(this.gameObject);
    }
}
