/*
 * Each interaction toggles every light in lights, tilts switchTransform to one of two angles,
 * plays the switch sound and reports the change to the level manager. isOff starts false, so the
 * first press turns the lights off.
 */
using UnityEngine;

public class LightSwitch : ObjectivePickUp
{
    public Light[] lights;
    bool isOff;

    AudioSource switchAudio;
    public Transform switchTransform;
    public float switchPositionAngle = 6.9f;

    // Use this for initialization
    void Start()
    {
        manager = LevelManager.Instance;
        positiveScore = 5;
        negativeScore = -10;
        switchAudio = this.GetComponent<AudioSource>();
    }

    protected override void objectiveEvent()
    {
        // Gets isOff before it flips: with the lights on the switch tilts to -switchPositionAngle,
        // and with them off to +switchPositionAngle, 6.9 by default.
        ToggleSwitchPosition(isOff);
        if (!isOff)
        {
            //turn lights off
            for (int i = 0; i < lights.Length; ++i)
            {
                lights[i].enabled = false;
            }
            manager.incLightSwitchOff();
        }
        else
        {

            //turn lights on
            for (int i = 0; i < lights.Length; ++i)
            {
                lights[i].enabled = true;
            }
            manager.incLightSwitchOn();
        }
        isOff = !isOff;
    }

    void ToggleSwitchPosition(bool isTurnedOff)
    {
        switchTransform.eulerAngles = new Vector3(switchPositionAngle, 0f, 0f);
        switchAudio.Play();

        if (isTurnedOff)
        {
            switchTransform.eulerAngles = new Vector3(switchPositionAngle, 0f, 0f);
        }
        else
        {
            switchTransform.eulerAngles = new Vector3(-switchPositionAngle, 0f, 0f);
        }
    }
}
