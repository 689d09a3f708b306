/*
 * Checks CamMouseOrbit through the example's Frame helper; xUnit builds a new class instance for
 * each test, so every test starts with a fresh camera whose target sits at (0, 0, 3).
 */
using UnityEngine;
using Xunit;

public class CamMouseOrbitTests
{
    readonly CamMouseOrbit camera = new() { target = new() { position = new(0, 0, 3) } };

    [Fact]
    public void MouseOrbitsTheCameraRoundItsTarget()
    {
        var p = camera.Frame("18 -4 0");
        Assert.Equal(-1.461f, p.x, 3);
        Assert.Equal(0.17f, p.y, 3);
        // With no target, the same input must leave the position unchanged.
        camera.target = null;
        Assert.Equal(p, camera.Frame("18 -4 0"));
    }

    [Fact]
    public void ScrollZoomsOnlyAfterO()
    {
        camera.Frame("0 0 1 O");
        Assert.Equal(1.3f, camera.Frame("0 0 1").z, 3);
        camera.Frame("0 0 0 O");
        Assert.Equal(2.068f, camera.Frame("0 0 -1").z, 3);
    }

    [Fact]
    public void StartTakesTheAnglesAndFreezesTheRigidbody()
    {
        camera.components.Add(new Rigidbody());
        camera.transform.rotation = Quaternion.Euler(-30, 90, 0);
        // Start runs after the rotation is set, so it is expected to take those angles.
        camera.Start();
        Assert.Equal(-2.247f, camera.Frame("0 0 0").x, 3);
        Assert.True(camera.GetComponent<Rigidbody>().freezeRotation);
    }

    [Fact]
    public void ClampAngleTakesTheNearerLimit() => Assert.Equal(80, camera.ClampAngle(560, -20, 80));
}
