/*
 * Quits the running application whenever the public Merhabala method is invoked.
 */
using UnityEngine;

[System.Serializable]
public class Quit : MonoBehaviour
{
    public virtual void Merhabala()
    {
        Application.Quit();
    }
}
