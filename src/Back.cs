/*
 * Loads the scene named "Level Menu" when this object's collider is clicked.
 */
using UnityEngine;

[System.Serializable]
public class Back : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Level Menu");
    }
}
