/*
 * Reloads the active scene asynchronously by its name when Reset is called; Update is empty.
 */
using UnityEngine;

[System.Serializable]
public class camaro : MonoBehaviour
{
    public virtual void Reset()
    {
        Application.LoadLevelAsync(Application.loadedLevelName);
    }

    public virtual void Update()
    {
    }
}
