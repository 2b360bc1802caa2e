/*
 * Logs a warning when a collider whose GameObject is named exactly "Polcar" enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class Degme : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name == "Polcar")
            Debug.LogWarning("Alana giriş yaptınız");
    }
}
