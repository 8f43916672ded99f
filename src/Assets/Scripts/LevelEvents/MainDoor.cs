using UnityEngine;

public class MainDoor : ObjectivePickUp
{

    // Use this for initialization
    void Start()
    {
        b = LevelManager.Instance;
    }

    protected override void objectiveEvent()
    {
        //play lock sound
        if (b.foundKeys)
        {
            b.hasLevelEnded = true;
        }
        else
        {
            this.GetComponent<AudioSource>().Play();
        }
    }
}
