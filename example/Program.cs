/*
 * Runs the orbit camera from standard input, where each line holds mouse X, mouse Y and scroll
 * values plus an optional trailing O, and prints its position.
 */
using UnityEngine;

var camera = new CamMouseOrbit { target = new() };
camera.Start();
while (Console.ReadLine() is { } line) Console.WriteLine(camera.Frame(line));

public static partial class Program
{
    public static Vector3 Frame(this CamMouseOrbit camera, string line)
    {
        // Zip stops at three tokens, so a trailing O is never parsed, and a missing value keeps
        // the axis's previous setting.
        foreach (var (axis, value) in new[] { "Mouse X", "Mouse Y", "Mouse ScrollWheel" }.Zip(line.Split())) Input.axes[axis] = float.Parse(value);
        Input.keyDown = line.EndsWith('O') ? KeyCode.O : null;
        Time.deltaTime = 0.1f;
        camera.LateUpdate();
        return camera.transform.position;
    }
}
