// A plain stand-in for the Unity engine: what CamMouseOrbit calls and the host sets.
using N = System.Numerics;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Only null converts to false here; in Unity a destroyed object also converts to false.
    /// </summary>
    public static implicit operator bool(Object o) => o is not null;
}

public class Component : Object
{
    public Transform transform = new();
    public List<Component> components = new();
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
}

public class Rigidbody : Component
{
    public bool freezeRotation;
}

public class Transform : Object
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Euler(0, 0, 0);
    public Vector3 eulerAngles => Angles(N.Matrix4x4.CreateFromQuaternion(rotation.q));
    static Vector3 Angles(N.Matrix4x4 m) => new(Degrees(MathF.Asin(-m.M32)), Degrees(MathF.Atan2(m.M31, m.M33)), Degrees(MathF.Atan2(m.M12, m.M22)));
    static float Degrees(float radians) => (radians * 180 / MathF.PI + 360) % 360;
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public record struct Quaternion(N.Quaternion q)
{
    public static Quaternion Euler(float x, float y, float z) => new(N.Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180));
    public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => new(N.Quaternion.Slerp(a.q, b.q, Mathf.Clamp(t, 0, 1)));
    public static Vector3 operator *(Quaternion rotation, Vector3 v)
    {
        var p = N.Vector3.Transform(new(v.x, v.y, v.z), rotation.q);
        return new(p.X, p.Y, p.Z);
    }
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
    public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp(t, 0, 1);
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static KeyCode? keyDown;
    /// <summary>
    /// An axis that was never set gives 0 here, whereas Unity throws for an axis that is not set
    /// up.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    public static bool GetKeyDown(KeyCode key) => keyDown == key;
}

public enum KeyCode
{
    O
}
