/*
 * Holds three sprites and swaps this object's Image between them; ObjectPickup calls the setters
 * to show a crosshair, an open hand or a closed hand.
 */
using UnityEngine;
using UnityEngine.UI;

public class CrosshairSwitcher : MonoBehaviour {
    public Sprite crosshair, handOpen, handClosed;
    public Image currentImage;
	// Use this for initialization
	public void Start () {
        currentImage = this.GetComponent<Image>();
	}
	
    public void SetCanHoldSprite()
    {
        currentImage.sprite = handOpen;
    }

    public void SetHeldSprite()
    {
        currentImage.sprite = handClosed;
    }

    public void SetCrosshairSprite()
    {
        currentImage.sprite = crosshair;
    }
	
}
