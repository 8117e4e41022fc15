/*
 * Checks three rotating scripts against rotations worked out by hand, with Time.deltaTime and
 * Input.axes set so that one or two Updates give whole, known steps.
 */
using UnityEngine;
using Xunit;

public class PartTests : Level
{
    [Fact]
    public void SpinningTurnsAboutItsOwnAxesWhenLocalElseTheWorlds()
    {
        Time.deltaTime = 1;
        FS_rotateThis local = Add<FS_rotateThis>(), world = Add<FS_rotateThis>();
        world.local = false;
        foreach (FS_rotateThis spinner in new[] { local, world })
        {
            spinner.transform.rotation = Quaternion.Euler(0, 90, 0);
            Send(spinner, "Update");
        }
        // The expected axes are those of a quarter turn about x: applied locally after the 90°
        // yaw, forward drops to (0, −1, 0); applied in world space, forward stays (1, 0, 0) and up
        // tips to (0, 0, 1).
        AssertNear(new Vector3(0, -1, 0), local.transform.forward);
        AssertNear(new Vector3(1, 0, 0), world.transform.forward);
        AssertNear(new Vector3(0, 0, 1), world.transform.rotation * Vector3.up);
    }

    [Fact]
    public void FreeCameraYawsThenPitchesAndMovesAlongItsFacing()
    {
        Time.deltaTime = 0.1f;
        Input.axes["Mouse X"] = 30;
        Input.axes["Mouse Y"] = 10;
        Input.axes["Vertical"] = 1;
        Input.axes["Horizontal"] = 1;
        cameraMove camera = Add<cameraMove>();

        Send(camera, "Update");
        // A 90° yaw with a 30° upward pitch gives forward (cos30, sin30, 0); the position is 2
        // units along that facing plus 2 along the yawed right, (0, 0, −2).
        AssertNear(new Vector3(0.866f, 0.5f, 0), camera.transform.forward);
        AssertNear(new Vector3(1.732f, 1, -2), camera.transform.position);
    }

    [Fact]
    public void SpinningGroupTurnsEachObjectByItsOwnFactor()
    {
        rotateAllObjects group = Add<rotateAllObjects>();
        group.objs = new[] { new GameObject("A"), new GameObject("B") };
        group.rotationAmountX = 0;
        group.rotationAmountY = 10;
        group.randomSpeedPercent = 50;
        Send(group, "Start");
        Send(group, "Update");
        Send(group, "Update");
        foreach (GameObject obj in group.objs)
        {
            Vector3 angles = obj.transform.rotation.eulerAngles;
            Assert.InRange(angles.y, 20f, 30f);
            Assert.Equal(0f, angles.x, 0.001f);
        }
    }
}
