/*
 * Lets the player grab, move, drop, stash and recall rigidbody objects. Each frame Update first
 * sets the crosshair sprite from the current state: a closed hand while holding, an open hand when
 * a rigidbody is under the ray, and the crosshair otherwise. It then handles the scroll wheel,
 * Jump to pick up or drop, Fire1 to stash, and keys 1 to 8 to recall slots. heldItem and
 * isHoldingSomething are the shared state, and IsFacingObject also writes selectedItem. Held items
 * are parented to raycastOffset and made kinematic so they follow the view.
 */
using UnityEngine;

public class ObjectPickup : MonoBehaviour
{
    public Transform raycastOffset;
    public GameObject selectedItem;
    public bool isHoldingSomething = false;
    public Transform itemPlace;
    public float PickupReachDistance = 4.0f;
    public float maxRayDistance = 20.0f;
    Ray ray;
    public GameObject heldItem;
    public CrosshairSwitcher crosshair;

    public float maxPushDistance = 10.0f;
    public float minPullDistance = 1.0f;

    //stuff to switch when swaping items
    Collider equippedCollider;
    Rigidbody equippedRigidbody;
    Renderer equippedRend;
    Inventory myInventory;

    void Start()
    {
        myInventory = new Inventory();
    }
     void Update()
    {

        if (isHoldingSomething)
        {
            // Comparing sprite names avoids assigning the same sprite again every frame.
            if (crosshair.currentImage.sprite.name != crosshair.handClosed.name )
            {
                crosshair.SetHeldSprite();
            }
        }
        else if (IsFacingObject())
        {
            if (crosshair.currentImage.sprite.name != crosshair.handOpen.name)
            {
               crosshair.SetCanHoldSprite();
            }
        }
        else
        {
            if(crosshair.currentImage.sprite.name != crosshair.crosshair.name )
            {
                crosshair.SetCrosshairSprite();
            }
        }
        /////////////////////
        //object movement
        ////////////////////
        if (isHoldingSomething)
        {
            //move away
            if (Input.GetAxis("Mouse ScrollWheel") < 0.0f)
            {
                // Moves 5 units per second scaled by deltaTime; at 50 frames per second one frame
                // of scrolling moves the item 0.1 units.
                PushItem(5.0f, maxPushDistance);
            }
            //pull towards
            else if (Input.GetAxis("Mouse ScrollWheel") > 0.0f)
            {
                PullItem(5.0f, minPullDistance);
            }
        }
        /////////////////////
        //Object Pickup
        ////////////////////
        if (IsFacingObject() && Input.GetButtonUp("Jump") && heldItem == null)
        {
            // selectedItem was just refreshed by IsFacingObject in the condition above, so the
            // object under the ray is the one taken.
            heldItem = selectedItem;
            isHoldingSomething = true;
            PickUpObject(heldItem);
        }
        else if (Input.GetButtonUp("Jump") && heldItem != null)
        {
            // Jump with an item in hand drops it, whether or not anything is under the ray.
            DropObject(heldItem);
        }

        if (isHoldingSomething && Input.GetButtonDown("Fire1"))
        {
            AddToInventory(heldItem);
        }

        if ( heldItem == null)
        {

            isHoldingSomething = false;
        }
        hotBar();
    }

    public bool IsFacingObject()
    {
        //set ray cast layer TO ignore ray cast for them to find collider
        int raycastLayerMask = 1 << 2;
        // 1 << 2 selects layer 2, Unity's Ignore Raycast layer; inverting the mask lets the ray
        // hit every other layer.
        raycastLayerMask = ~raycastLayerMask;


        // Ray normalises its direction, so the cast's reach is set by maxRayDistance, not
        // PickupReachDistance.
        ray = new Ray(raycastOffset.position, raycastOffset.forward * PickupReachDistance);//super accurate
        RaycastHit hit;

        // Only hits whose collider has a Rigidbody count, since pickup and movement act on that
        // Rigidbody.
        if (Physics.Raycast(ray, out hit, maxRayDistance, raycastLayerMask) && hit.collider.GetComponent<Rigidbody>() != null)//point of ray, gets hit information
        {
            selectedItem = hit.collider.gameObject;
            return true;
        }

        return false;
    }

    public void PickUpObject(GameObject selectedObject)
    {
        heldItem = selectedObject;
        // Snaps the item PickupReachDistance units, 4 by default, in front of raycastOffset.
        heldItem.transform.position  = raycastOffset.position + raycastOffset.forward * PickupReachDistance;
        heldItem.transform.parent = raycastOffset;
        // Kinematic stops gravity from pulling the item away from its parent.
        heldItem.GetComponent<Rigidbody>().isKinematic = true;
        isHoldingSomething = true;
    }

    void DropObject(GameObject selectedObject)
    {
        Debug.Log("Drop objectCalled");
        heldItem.transform.parent = null;
        // Unparenting and turning physics back on lets the item fall from where it was held.
        heldItem.GetComponent<Rigidbody>().isKinematic = false;
        heldItem = null;//turn off stucf
        isHoldingSomething = false;
    }

    void AddToInventory(GameObject selectedObject)
    {
        // addTo refuses when its four slots are full or an object with this name is stored; the
        // item then stays in hand.
        if (!myInventory.addTo(heldItem))
            return;
        // The item is hidden, not destroyed, so getItem can show it again.
        deactivateEquipped();
        heldItem = null;
        isHoldingSomething = false;
    }

  
    /// <summary>
    /// Keys 1 to 8 map to slots 0 to 7; getItem returns early for an empty slot.
    /// </summary>
    void hotBar()
    {
        if (Input.GetKeyUp(KeyCode.Alpha1))
        {
            getItem(0);
        }
        if (Input.GetKeyUp(KeyCode.Alpha2))
        {
            getItem(1);
        }
        if (Input.GetKeyUp(KeyCode.Alpha3))
        {
            getItem(2);
        }
        if (Input.GetKeyUp(KeyCode.Alpha4))
        {
            getItem(3);
        }
        if (Input.GetKeyUp(KeyCode.Alpha5))
        {
            getItem(4);
        }
        if (Input.GetKeyUp(KeyCode.Alpha6))
        {
            getItem(5);
        }
        if (Input.GetKeyUp(KeyCode.Alpha7))
        {
            getItem(6);
        }
        if (Input.GetKeyUp(KeyCode.Alpha8))
        {
            getItem(7);
        }

    }

    /// <summary>
    /// Fetched again on each call because heldItem changes between calls.
    /// </summary>
    void setUpEquipRefrences()
    {
        equippedRend = heldItem.GetComponent<Renderer>();
        equippedCollider = heldItem.GetComponent<Collider>();
        equippedRigidbody = heldItem.GetComponent<Rigidbody>();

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
        heldItem.transform.position = raycastOffset.position + raycastOffset.forward * PickupReachDistance;
        equippedRend.enabled = true;
        equippedRigidbody.isKinematic = false;
        equippedCollider.enabled = true;
    }



    void getItem(int id)
    {
        if (myInventory.getName(id) == null)
            return;
        if (heldItem != null)
        {
            GameObject temp = heldItem; //store in not nulla
            // Hide the current item while heldItem still points at it, since deactivateEquipped
            // reads through heldItem.
            deactivateEquipped();
            heldItem = myInventory.getObject(id);
            activateEqupped();
            // activateEqupped leaves the item non-kinematic and unparented; PickUpObject parents
            // it and makes it kinematic so it stays in hand.
            PickUpObject(heldItem);
            // The previous item takes the slot just emptied, so swapping never needs a free slot.
            myInventory.addIn(temp, id);
            isHoldingSomething = true;
            Debug.Log("gring back 1 called");
        }
        else
        {
            heldItem = myInventory.getObject(id);
            myInventory.addIn(null, id);
            activateEqupped();
            // activateEqupped turned physics on; making it kinematic again keeps the item hanging
            // where it was placed.
            equippedRigidbody.isKinematic = true;
            isHoldingSomething = true;
            Debug.Log("bring back 2 ");
        }
    }

    void PushItem()//moving away......
    {
        heldItem.transform.Translate(raycastOffset.forward * Time.deltaTime);
    }

    void PushItem(float distance)//moving away......
    {
        heldItem.transform.Translate(raycastOffset.forward * distance * Time.deltaTime);
    }

    void PushItem(float distance, float maxDistance)//moving away......
    {
        // Checked before moving, so one step can overshoot: at 9.95 units with a maximum of 10 and
        // a step of 0.1, the item ends at 10.05 and then stops.
        float distToClip = Vector3.Distance(raycastOffset.position, heldItem.transform.position);//gets how far from player base of character to the hitting object/ 

        if (distToClip > maxDistance) //if the distance to clip is greater then max distance dont push
        {
            /*do nothing*/}
    else //not clipping allow pushing
    {
        heldItem.transform.Translate(raycastOffset.forward * distance * Time.deltaTime);//use vector 3 forward intead and calculate distance
    }
    }

    void PullItem()//moving towards......
    {
        heldItem.transform.Translate(-raycastOffset.forward * Time.deltaTime);
    }

    void PullItem(float distance)//moving towards......
    {
        heldItem.transform.Translate(-raycastOffset.forward * distance * Time.deltaTime);
    }

    void PullItem(float distance, float minDistance)//moving towards......
    {
        // The same check the other way: pulling stops once the item is nearer than minDistance,
        // after at most one step past it.
        float distToClip = Vector3.Distance(raycastOffset.position, heldItem.transform.position);//gets how far from player base of character to the hitting object/ 

        if (distToClip < minDistance) //if the distance to clip is less then min distance dont pull
        {
            /*do nothing*/
        }
        else //not clipping allow pulling
        {
            heldItem.transform.Translate(-raycastOffset.forward * distance * Time.deltaTime);//use vector 3 forward intead and calculate distance
        }
    }

}
