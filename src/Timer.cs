using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Timer : MonoBehaviour
{
    public Timer()
    {
        // Default of 60 seconds, replaced by any inspector value.
        timer = 60.0f;
    }

    /// <summary>
    /// Seconds remaining, displayed rounded: 59.6 shows 60 and 0.4 shows 0.
    /// </summary>
    public float timer;
    public GUIText text;
    public Button anaMenub;
    public Image anaMenu;
    public Button resetLevelb;
    public Image resetLevel;
    public Image backGround;
    public Image nextLevelsnk;
    public Button nextLevelsnkb;
    /// <summary>
    /// Set once the reload has been asked for, so the frames at 0 before it ends ask for no more.
    /// </summary>
    private bool reloading;

    /// <summary>
    /// Hides the end-of-level panel until the countdown runs out.
    /// </summary>
    public virtual void Start()
    {
        anaMenu.enabled = false;
        anaMenub.enabled = false;
        resetLevel.enabled = false;
        resetLevelb.enabled = false;
        nextLevelsnkb.enabled = false;
        nextLevelsnk.enabled = false;
        backGround.enabled = false;
    }

    public virtual void Update()
    {
        // Takes time from the timer
        timer -= Time.deltaTime;
        // Timer cannot go lower than zero
        if (!(timer > 0))
            timer = 0;
        // If timer goes to 0, the level restarts
        if (timer == 0)
        {
            anaMenu.enabled = true;
            anaMenub.enabled = true;
            resetLevel.enabled = true;
            resetLevelb.enabled = true;
            backGround.enabled = true;
            nextLevelsnk.enabled = true;
            nextLevelsnkb.enabled = true;
            // Reloads the current scene, which restores timer to its serialized starting value.
            if (!reloading)
                Application.LoadLevelAsync(Application.loadedLevelName);
            reloading = true;
        }
    }

    // This function takes timer and displays it on the screen
    public virtual void OnGUI()
    {
        // The string displays the timer as a whole integer
        guiText.text = timer.ToString("0");
    }
}
