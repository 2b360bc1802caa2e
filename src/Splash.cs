/*
 * Waits three seconds of scaled game time after the scene starts, then loads the "Menu" scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Splash : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(3);
        Application.LoadLevel("Menu");
    }

    public virtual void Update()
    {
    }
}
