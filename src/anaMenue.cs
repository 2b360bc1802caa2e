/*
 * Component with empty Start and Update, so attaching it changes no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class anaMenue : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }
}
