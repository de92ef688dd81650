/*
 * Lays out the example scene, sets the saved level, plays it, then checks what Carcontrol changed
 * on the objects and on the main camera. All tests share the engine's static object list and
 * PlayerPrefs, so each one starts with ExampleScene.Lay, which clears the scene, and sets
 * "CurrentLevel" itself where the value matters. The Play helper sets the level, lays out and
 * plays the scene in that order.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the engine's one scene and PlayerPrefs, run in turn.
public class CarcontrolTests
{
    /// <summary>
    /// Looked up on each use, because every Lay replaces the camera object with a new one.
    /// </summary>
    private static RCC_Camera RccCamera => GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>();

    /// <summary>
    /// PlayerPrefs is not cleared with the scene, so the level must be set here, or the previous
    /// test's level would still apply.
    /// </summary>
    private static Carcontrol Play(int level)
    {
        PlayerPrefs.SetInt("CurrentLevel", level);
        Carcontrol control = ExampleScene.Lay();
        ExampleScene.Play(control);
        return control;
    }

    [Fact]
    public void SceneStartHidesAircraftCanvasAndTakesControlFromTrailer1()
    {
        Carcontrol control = ExampleScene.Lay();
        // Output is captured only around Scene.Start, so the expected "now" must be exactly what
        // Start methods print, and the real console writer is put back afterwards.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Scene.Start();
        Console.SetOut(console);

        Assert.False(control.AircraftCanvas.activeSelf);
        Assert.False(control.Trailer1.GetComponent<RCC_CarControllerV3>().canControl);
        Assert.Equal("now", output.ToString().Trim());
    }

    [Fact]
    public void StartCarControlHandsCameraToCarcountCar()
    {
        Carcontrol control = ExampleScene.Lay();
        // Carcount 3 should hand the camera to cars[3], whatever that car's active state.
        control.carcount = 3;
        control.onstartcarcontrol();

        Assert.False(control.MainCamera.GetComponent<SmoothFollow>().enabled);
        Assert.True(RccCamera.enabled);
        Assert.Same(control.cars[3].transform, RccCamera._playerCar);
    }

    [Fact]
    public void CarStageDrivesCars1WithCars0HeldAtItsPosition()
    {
        Carcontrol control = Play(2);

        Assert.Same(control.cars[1].transform, RccCamera._playerCar);
        // Distance and height are compared as one pair, 18 and 10 for stage 2.
        Assert.Equal((18f, 10f), (RccCamera.distance, RccCamera.height));
        Assert.True(control.cars[1].transform.Find("Arrow").gameObject.activeSelf);
        Assert.True(control.Parkingmarkpoints[1].activeSelf);
        Assert.False(control.City2.activeSelf);
        Assert.Equal("Untagged", control.cars[0].tag);
        // Lay puts carposition[0] at (0, 0, 100), so cars[0] must have been moved there.
        Assert.Equal(control.carposition[0].position, control.cars[0].transform.position);
        Assert.True(control.cars[0].GetComponent<Rigidbody>().isKinematic);
        Assert.False(control.cars[0].GetComponent<Rigidbody>().useGravity);
    }

    [Fact]
    public void TrailerStageGivesTrailer1ControlAndTheCamera()
    {
        Carcontrol control = Play(3);

        Assert.Same(control.Trailer1.transform, RccCamera._playerCar);
        Assert.Equal((48f, 30f), (RccCamera.distance, RccCamera.height));
        Assert.True(control.Trailer1.GetComponent<RCC_CarControllerV3>().canControl);
        Assert.False(control.Trailer1.GetComponent<Rigidbody>().isKinematic);
        Assert.False(control.cars[0].GetComponent<RCC_CarControllerV3>().canControl);
        Assert.False(control.Carlifter.activeSelf);
    }

    [Fact]
    public void PlaneStageSwitchesToFlightView()
    {
        Carcontrol control = Play(6);

        Assert.False(RccCamera.enabled);
        Assert.True(control.MainCamera.GetComponent<FlightView>().enabled);
        // Lay leaves the default far clip of 1000, so 1500 shows stage 6 changed it.
        Assert.Equal(1500f, control.MainCamera.GetComponent<Camera>().farClipPlane);
        Assert.True(control.AircraftCanvas.activeSelf);
        Assert.False(control.RCCCanvas.activeSelf);
        Assert.True(control.Plane1.activeSelf);
        Assert.False(control.Plane.activeSelf);
        Assert.Same(control.Plane1.transform, RccCamera._playerCar);
    }

    [Fact]
    public void NoSavedLevelSetsUpNothing()
    {
        // Set explicitly, since earlier tests leave their level in PlayerPrefs.
        PlayerPrefs.SetInt("CurrentLevel", 0);
        Carcontrol control = ExampleScene.Lay();
        Scene.Start();
        control.onstartcarcontrol();
        // The snapshot is taken after start-up, so only changes made by onupdatecarcontrol count,
        // the camera line included.
        string[] before = ExampleScene.Describe().ToArray();
        control.onupdatecarcontrol();

        Assert.Equal(before, ExampleScene.Describe());
    }

    [Fact]
    public void Stage7FreezesDummycars1AlongXAndY()
    {
        Carcontrol control = Play(7);

        // The expected flags combine to 2 | 4 = 6; any other constraint bit set would fail the
        // test.
        Assert.Equal(RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY,
            control.dummycars1[1].GetComponent<Rigidbody>().constraints);
    }
}
