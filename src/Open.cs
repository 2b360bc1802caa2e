/*
 * Loads the scene named "Level 1" when this object's collider is clicked.
 */
using UnityEngine;

[System.Serializable]
public class Open : MonoBehaviour
{
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("Level 1");
    }
}
