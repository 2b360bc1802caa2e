/*
 * Reloads the current scene asynchronously and sets time scale back to 1, undoing a freeze.
 */
using UnityEngine;

[System.Serializable]
public class reseto : MonoBehaviour
{
    public virtual void Merhabalar()
    {
        Application.LoadLevelAsync(Application.loadedLevelName);
        Time.timeScale = 1.0f;
    }
}
