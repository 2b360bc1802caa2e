using UnityEngine;

// Place the script in the Camera-Control group in the component menu
[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{
    /// <summary>
    /// Defaults only; values saved in the scene or prefab replace them after construction.
    /// </summary>
    public SmoothFollow()
    {
        distance = 10.0f;
        height = 5.0f;
        heightDamping = 2.0f;
        rotationDamping = 3.0f;
    }

    public Transform target;
    public float distance;
    public float height;
    public float heightDamping;
    public float rotationDamping;

    // Update is called once per frame
    public virtual void LateUpdate()
    {
        // Early out if we don't have a target
        if (!target)
            return;
        // Calculate the current rotation angles
        float wantedRotationAngle = target.eulerAngles.y;
        // Height is relative to the target, so a target at y=2 with height 5 aims for y=7.
        float wantedHeight = target.position.y + height;
        // Damping is a per-frame lerp fraction: rotationDamping 3 at 60 fps closes 5% of the yaw
        // gap each frame.
        float currentRotationAngle = transform.eulerAngles.y;
        float currentHeight = transform.position.y;
        // Damp the rotation around the y-axis
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
        // Damp the height
        currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
        // Convert the angle into a rotation
        var currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);
        // Set the position of the camera on the x-z plane to:
        // distance meters behind the target
        transform.position = target.position;
        // The offset uses yaw only, so with distance 10 the camera sits 10 units back horizontally
        // regardless of target pitch or roll.
        transform.position -= currentRotation * Vector3.forward * distance;
        // Set the height of the camera
        Vector3 position = transform.position;
        // The offset's y is replaced by the damped height, so vertical lag is independent of
        // turning lag.
        position.y = currentHeight;
        transform.position = position;
        // Always look at the target
        transform.LookAt(target);
    }
}
