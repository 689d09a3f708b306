/*
 * Orbits this object around a target, with mouse movement setting yaw and pitch and the scroll
 * wheel setting distance. Start takes the starting yaw and pitch from the current orientation.
 * LateUpdate then clamps pitch and distance, eases the actual rotation and distance toward them,
 * and places the object behind the target.
 */
using UnityEngine;
[System.Serializable]
public partial class CamMouseOrbit : UnityEngine.MonoBehaviour
{
    public Transform target;
    public float distance, xSpeed, ySpeed, distSpeed, yMinLimit, yMaxLimit, distMinLimit, distMaxLimit, orbitDamping, distDamping;
    public bool CanZoon;
    private float x, y, dist;

    public CamMouseOrbit()
    {
        distance = 2.5f;
        xSpeed = 5f;
        ySpeed = 2.5f;
        distSpeed = 10f;
        yMinLimit = -20f;
        yMaxLimit = 80f;
        distMinLimit = 0.5f;
        distMaxLimit = 50f;
        orbitDamping = 4f;
        distDamping = 4f;
        dist = distance;
    }

    public virtual void Start()
    {
        UnityEngine.Vector3 angles = transform.eulerAngles;
        x = angles.y;
        y = angles.x;
        // Freezing rotation stops physics from turning the body while LateUpdate sets the rotation
        // directly.
        if (GetComponent<Rigidbody>()) GetComponent<Rigidbody>().freezeRotation = true;
    }

    public virtual void LateUpdate()
    {
        if (!target) return;
        x += (UnityEngine.Input.GetAxis("Mouse X")) * xSpeed;
        y -= (UnityEngine.Input.GetAxis("Mouse Y")) * ySpeed;
        if (CanZoon) distance -= (UnityEngine.Input.GetAxis("Mouse ScrollWheel")) * distSpeed;
        y = ClampAngle(y, yMinLimit, yMaxLimit);
        distance = UnityEngine.Mathf.Clamp(distance, distMinLimit, distMaxLimit);
        // The easing rate scales with frame time, so the distance approaches its target over time
        // instead of jumping.
        dist = UnityEngine.Mathf.Lerp(dist, distance, distDamping * UnityEngine.Time.deltaTime);
        transform.rotation = UnityEngine.Quaternion.Slerp(transform.rotation, UnityEngine.Quaternion.Euler(y, x, 0f), UnityEngine.Time.deltaTime * orbitDamping);
        // Sets the position dist units back along the rotated forward axis from the target.
        transform.position = transform.rotation * new UnityEngine.Vector3(0f, 0f, (-dist)) + target.position;
        // Pressing O toggles scroll zoom for later frames.
        if (UnityEngine.Input.GetKeyDown(global::UnityEngine.KeyCode.O) && !CanZoon) CanZoon = true;
        else if (UnityEngine.Input.GetKeyDown(global::UnityEngine.KeyCode.O) && CanZoon) CanZoon = false;
    }

    public virtual float ClampAngle(float angle, float min, float max)
    {
        while (max < min)
        {
            max = max + 360f;
        }

        while (angle > max)
        {
            angle = angle - 360f;
        }

        while (angle < min)
        {
            angle = angle + 360f;
        }

        // For angle 300 with limits -20 to 80, the loops leave 300. It is 270 past the midpoint of
        // 30, so it returns -20.
        return angle <= max ? angle : !(angle - ((max + min) * 0.5f) >= 180f) ? max : min;
    }

    public virtual void Main()
    {
    }
}
