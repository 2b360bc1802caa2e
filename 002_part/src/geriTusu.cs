using UnityEngine;

[System.Serializable]
public class geriTusu : MonoBehaviour
{
    public virtual void FixedUpdate()
    {
        // Escape is the Android back key; this runs per physics step, so it stops while timeScale
        // is 0.
        if (Input.GetKeyDown(KeyCode.Escape))
            Application.LoadLevel("Level Select Menu");
    }
}
