/*
 * Toggles pause on click: a time scale of exactly 1 becomes 0, and any other value becomes 1.
 */
using UnityEngine;

[System.Serializable]
public class Pause : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        if (Time.timeScale == 1.0f)
            Time.timeScale = 0.0f;
        else
            Time.timeScale = 1.0f;
    }
}
