/*
 * Base for interactable objectives: while a collider tagged Player stays in this trigger and E
 * goes down, it calls the subclass's objectiveEvent.
 */
using UnityEngine;

public abstract class ObjectivePickUp : MonoBehaviour
{
    public int positiveScore;
    public int negativeScore;
    protected LevelManager manager;

    //using trigger instead of collider
    //MonoBehaviour Methods
    void OnTriggerStay(Collider other)
    {
        if (other.tag.Equals("Player"))
        {
            if (Input.GetKeyDown(KeyCode.E))
            {
                Debug.Log("Event call");
                objectiveEvent();
            }
        }
    }

    protected abstract void objectiveEvent();
}
