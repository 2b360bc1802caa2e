/*
 * Loads "Level Select Menu" and sets time scale to 1, since a frozen time scale carries across
 * scenes.
 */
using UnityEngine;

[System.Serializable]
public class selectMenu : MonoBehaviour
{
    public virtual void Merhabalar()
    {
        Application.LoadLevel("Level Select Menu");
        Time.timeScale = 1.0f;
    }
}
