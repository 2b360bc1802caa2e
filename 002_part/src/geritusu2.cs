using UnityEngine;

[System.Serializable]
public class geritusu2 : MonoBehaviour
{
    public virtual void FixedUpdate()
    {
        // Forces normal speed on every physics step while time is running.
        Time.timeScale = 1;
        if (Input.GetKeyDown(KeyCode.Escape))
            Application.LoadLevel("Menu");
    }
}
