/*
 * Keeps a fixed array of ten GameObject slots, with lookups by index and by name. addTo fills the
 * first empty slot among the first four and refuses a name already stored anywhere. addIn
 * overwrites a slot directly, which callers use to swap or clear it. getName returns null for an
 * empty slot, which callers treat as the emptiness test, and an id outside 0 to 9 throws.
 */
using UnityEngine;

public class Inventory : MonoBehaviour
{

    public int currentSlot = 0;
    public GameObject[] invent = new GameObject[10];
    // Use this for initialization

    public bool addTo(GameObject toAdd)
    {
        // Only slots 0 to 3 are searched, while isInventoryFull and the name checks scan all ten.
        for (int i = 0; i < 4; i++)
        {
            if (invent[i] == null && doesntExist(toAdd.name))
            {
                invent[i] = toAdd;
                Debug.Log("added " + toAdd.name + " to slot " + i);
                return true;
            }
        }
        return false;
    }

    public void addIn(GameObject gam, int id)
    {
        invent[id] = gam;
    }
    public GameObject getObject(int id)
    {
        Debug.Log("get object from " + id + "which is " + getName(id));
        return invent[id];
        
    }

    public bool isInventoryFull()
    {
        for (int i = 0; i < invent.Length; ++i)
        {
            if (invent[i] == null)
                return false;
        }

        return true;
    }

    bool doesntExist(string name)
    {
        for (int i = 0; i < invent.Length; ++i)
        {
            if (invent[i] != null && name.Equals(invent[i].name))
            {
                return false;
            }
        }
        return true;
    }

    public void remove(string name)
    {
        for(int i = 0; i < invent.Length; ++i)
        {
            if (invent[i] != null && invent[i].name.Equals(name))
            {
                invent[i] = null;
            }
        }
    }

    public string getName(int id)
    {
        if (invent[id] != null)
        {
            return invent[id].name;
        }
        return null;
    }
    
}
