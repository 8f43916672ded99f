/*
 * Handles equipping and stashing on key input. Releasing A stores the equipped object in an
 * Inventory and hides it, and keys 1 to 4 bring slots 0 to 3 back at equipPlaceHolder. If an
 * object is already equipped, it is swapped into the slot being emptied. Hiding and showing work
 * by toggling the object's renderer, collider and rigidbody kinematic flag. Those component
 * references are fetched again from equipped each time.
 */
using UnityEngine;

public class DummyPlayer : MonoBehaviour
{

    public GameObject equipped;//gets set in update function by the get function
    public Transform equipPlaceHolder;//where equipped items go. close to person

    //stuff to switch when swaping items
    Collider equippedCollider;
    Rigidbody equippedRigidbody;
    Renderer equippedRend;
    Inventory myInventory;
    // Use this for initialization
    void Start()
    {
        myInventory = new Inventory();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyUp(KeyCode.A) && equipped != null)
        {
            Debug.Log("add to inventory");
            storeInInvent();
        }
        if (Input.GetKeyDown(KeyCode.Alpha1))
        {
            getItem(0);
        }
        if (Input.GetKeyDown(KeyCode.Alpha2))
        {
            getItem(1);
        }
        if (Input.GetKeyDown(KeyCode.Alpha3))
        {
            getItem(2);
        }
        if (Input.GetKeyDown(KeyCode.Alpha4))
        {
            getItem(3);
        }
    }

    void storeInInvent()
    {
        // addTo refuses when slots 0 to 3 are full or an object with the same name is already
        // stored; the equipped object then stays as it is.
        if (!myInventory.addTo(equipped))
            return;
        deactivateEquipped();
        equipped = null;

    }
    void getItem(int id)
    {
        if (myInventory.getName(id) == null)
            return;

        if (equipped != null)
        {
            Debug.Log("if this is called bug");
            GameObject temp = equipped; //store in not nulla
            // Hide the current item before equipped is reassigned, because deactivateEquipped
            // reads its components through equipped.
            deactivateEquipped();
            equipped = myInventory.getObject(id);
            activateEqupped();
            // The old item takes the slot just emptied, so a swap never needs a free slot.
            myInventory.addIn(temp, id);
        }
        else
        {
            equipped = myInventory.getObject(id);
            // Clearing the slot keeps the object from being equipped and stored at once.
            myInventory.addIn(null, id);
            activateEqupped();
        }
    }

    void deactivateEquipped()
    {
        setUpEquipRefrences();
        equippedRend.enabled = false;
        equippedRigidbody.isKinematic = true;
        equippedCollider.enabled = false;

    }

    void activateEqupped()
    {
        setUpEquipRefrences();
        equipped.transform.position = equipPlaceHolder.position;
        equippedRend.enabled = true;
        equippedRigidbody.isKinematic = false;
        equippedCollider.enabled = true; 
    }

    /// <summary>
    /// Fetched again on every call because equipped changes between calls; GetComponent gives null
    /// for any of the three that is missing.
    /// </summary>
    void setUpEquipRefrences()
    {
        equippedRend = equipped.GetComponent<Renderer>();
        equippedCollider = equipped.GetComponent<Collider>();
        equippedRigidbody = equipped.GetComponent<Rigidbody>();
        
    }
}
