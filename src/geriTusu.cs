using UnityEngine;

[System.Serializable]
public class geriTusu : MonoBehaviour
{
    public virtual void Update()
    {
        // Escape is the Android back key; its key-down holds for one frame, so it is read per
        // frame.
        if (Input.GetKeyDown(KeyCode.Escape))
            Application.LoadLevel("Level Select Menu");
    }
}
