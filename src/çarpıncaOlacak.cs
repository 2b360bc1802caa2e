/*
 * Shows an end-of-level panel when an object named "cube" enters this trigger: Start hides seven
 * UI images and buttons, and the trigger plays the collision clip, freezes game time and enables
 * them all.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class çarpıncaOlacak : MonoBehaviour
{
    [System.NonSerialized]
    public static float timeScale;
    public AudioClip collisionSound;
    public Button anaMenub;
    public Image anaMenu;
    public Button resetLevelb;
    public Image resetLevel;
    public Image backGround;
    public Image nextLevelsnk;
    public Button nextLevelsnkb;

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

    public virtual void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name == "cube")
        {
            AudioSource.PlayClipAtPoint(collisionSound, transform.position);
            // A time scale of 0 halts physics and scaled-time updates; reseto and selectMenu set
            // it back to 1.
            Time.timeScale = 0;
            anaMenu.enabled = true;
            anaMenub.enabled = true;
            resetLevel.enabled = true;
            resetLevelb.enabled = true;
            backGround.enabled = true;
            nextLevelsnk.enabled = true;
            nextLevelsnkb.enabled = true;
        }
    }
}
