/*
 * Returns to the "Menu" scene when this object's collider receives a mouse click.
 */
using UnityEngine;

[System.Serializable]
public class anaMenu : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Menu");
    }
}
