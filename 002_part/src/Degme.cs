using UnityEngine;

[System.Serializable]
public class Degme : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider @object)
    {
        // Only an object named exactly Polcar triggers the warning log.
        if (@object.gameObject.name == "Polcar")
            Debug.LogWarning("Alana giriş yaptınız");
    }
}
