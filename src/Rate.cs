/*
 * Opens a fixed store listing URL in the platform's browser when Merhabalar is invoked.
 */
using UnityEngine;

[System.Serializable]
public class Rate : MonoBehaviour
{
    public virtual void Merhabalar()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.parkinggame");
    }
}
