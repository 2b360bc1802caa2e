using UnityEngine;

[System.Serializable]
public class geritusu2 : MonoBehaviour
{
    public virtual void Update()
    {
        // Forces normal speed on every frame.
        Time.timeScale = 1;
        if (Input.GetKeyDown(KeyCode.Escape))
            Application.LoadLevel("Menu");
    }
}
