/*
 * Interacting turns the shower on. Each frame until the shower is recorded, Update stops the
 * player and fades screeFader up. It then clears the fade, records the shower and frees the
 * player.
 */
using UnityEngine;
using UnityEngine.UI;

public class Shower : ObjectivePickUp
{

    public Image screeFader;
    public float fadeTime = 1.5f;
    public float fadeOutSpeed;
    bool showerIsOn;
    float maxAlpha = .9f;
    float minAlpha;
    Color myAlpha;

    // Use this for initialization
    void Start()
    {
        manager = LevelManager.Instance;
        positiveScore = 0;
        negativeScore = -50;
        myAlpha = screeFader.color;
    }

    // Update is called once per frame
    void Update()
    {
        // Applies last frame's alpha first, so the checks below read the shown value, one frame
        // behind myAlpha.
        screeFader.color = myAlpha;
        if (!manager.hasTakenShower)
        {
            if (showerIsOn)
            {
                manager.stopPlayer();
                myAlpha.a = Mathf.Lerp(screeFader.color.a, maxAlpha, Time.time / fadeOutSpeed);
                // With maxAlpha at 0.9 this passes once the shown alpha reaches 0.6; minAlpha is
                // never assigned and stays 0, so the inner test then passes at once.
                if (screeFader.color.a + .3 >= maxAlpha)
                {
                    myAlpha.a = Mathf.Lerp(screeFader.color.a, minAlpha, Time.time / fadeOutSpeed);
                    if (screeFader.color.a + .3 >= minAlpha)
                    {
                        myAlpha.a = 0;
                        manager.hasTakenShower = true;
                        showerIsOn = false;
                        manager.goPlayer();
                    }

                }
            }
        }
    }

    protected override void objectiveEvent()
    {
        showerIsOn = true;
    }
}
