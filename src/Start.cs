/*
 * Loads the "Level Select Menu" scene whenever the public Merhaba method is invoked.
 */
using UnityEngine;

[System.Serializable]
public class Start : MonoBehaviour
{
    public virtual void Merhaba()
    {
        Application.LoadLevel("Level Select Menu");
    }
}
