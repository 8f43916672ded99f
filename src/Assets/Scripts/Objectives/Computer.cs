using UnityEngine;

public class Computer : ObjectivePickUp
{
    public Material onTexture;
    Renderer compRend;
    // Use this for initialization
    void Start()
    {
        manager = LevelManager.Instance;
        positiveScore = 20;
        negativeScore = -5;
        compRend = GetComponent<Renderer>();
    }

    protected override void objectiveEvent()
    {
        manager.hasBrowsedInternet = true;
        // Repeated presses set the flag and the material again without harm.
        compRend.material = onTexture;
        //change comp to on texture
    }
}
