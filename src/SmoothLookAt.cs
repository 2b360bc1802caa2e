using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt : MonoBehaviour
{
    /// <summary>
    /// Defaults only; serialized inspector values replace them.
    /// </summary>
    public SmoothLookAt()
    {
        damping = 6.0f;
        smooth = true;
    }

    public Transform target;
    public float damping;
    public bool smooth;

    // Update is called once per frame
    public virtual void LateUpdate()
    {
        if (target)
        {
            if (smooth)
            {
                // Look at and dampen the rotation
                Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
                // The fraction is deltaTime times damping: damping 6 at 60 fps turns 10% of the
                // remaining angle per frame.
                transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
            }
            else
            {
                // Just lookat
                transform.LookAt(target);
            }
        }
    }

    /// <summary>
    /// Keeps physics from rotating the body against the rotation set in LateUpdate.
    /// </summary>
    public virtual void Start()
    {
        // Make the rigid body not change rotation
        if (rigidbody)
            rigidbody.freezeRotation = true;
    }
}
