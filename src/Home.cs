/*
 * Clicking this object's collider loads the "Menu" scene, replacing the current one.
 */
using UnityEngine;

[System.Serializable]
public class Home : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Menu");
    }
}
