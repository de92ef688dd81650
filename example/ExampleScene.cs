// The scene's part, which the game's scene file does in Unity: lays out the objects that
// Carcontrol's inspector fields name, each named after its field, in the starting layout that the
// README states. Then it plays the scene as the game does and describes it a line an object.
using System.Collections.Generic;
using UnityEngine;

public static class ExampleScene
{
    /// <summary>
    /// Empties the scene and lays it out afresh. Returns the Carcontrol it added, its fields filled.
    /// </summary>
    public static Carcontrol Lay()
    {
        // Scene.Clear empties the shared object list, and every GameObject constructor appends
        // itself to it, so after this line the list holds only what Lay makes, in creation order;
        // Scene.Start and Describe both walk that order.
        Scene.Clear();
        Carcontrol control = new GameObject("Carcontrol").AddComponent<Carcontrol>();
        // Many makes 15 inactive objects named cars[0] to cars[14]; Vehicle gives each a
        // Rigidbody, an RCC_CarControllerV3 and four inactive child arrows, and each is tagged
        // "Player".
        control.cars = Many("cars", 15);
        foreach (GameObject car in control.cars)
        {
            Vehicle(car);
            car.tag = "Player";
        }
        // Of the cars only cars[2] ends up active; the controllers of cars[6], cars[10] and
        // cars[14] start disabled while the rest keep enabled and canControl true.
        control.cars[2].SetActive(true);
        control.cars[6].GetComponent<RCC_CarControllerV3>().enabled = false;
        control.cars[10].GetComponent<RCC_CarControllerV3>().enabled = false;
        control.cars[14].GetComponent<RCC_CarControllerV3>().enabled = false;
        // Vehicle returns the object it was given, so it can wrap Make; Trailer1 is active and
        // kinematic, Trailer2 inactive with its controller disabled.
        control.Trailer1 = Vehicle(Make("Trailer1", true));
        control.Trailer1.GetComponent<Rigidbody>().isKinematic = true;
        control.Trailer2 = Vehicle(Make("Trailer2", false));
        control.Trailer2.GetComponent<RCC_CarControllerV3>().enabled = false;

        control.Plane = Make("Plane", true);
        control.Plane1 = Make("Plane1", false);
        // Plane1 gets only the two arrows, with no Rigidbody or controller.
        Arrows(control.Plane1, "Arrow", "Arrow1");
        control.Plane2 = Make("Plane2", true);

        // Each carposition object is turned on and set 10 apart along x at z 100, so
        // carposition[3] sits at (30, 0, 100); the field takes Transforms, so the array is built
        // from each object's transform.
        GameObject[] positions = Many("carposition", 15);
        control.carposition = new Transform[positions.Length];
        for (int i = 0; i < positions.Length; i++)
        {
            positions[i].SetActive(true);
            control.carposition[i] = positions[i].transform;
            control.carposition[i].position = new Vector3(10 * i, 0, 100);
        }
        control.dummycars = Many("dummycars", 7);
        control.dummycars[1].SetActive(true);
        control.dummycars1 = Many("dummycars1", 3);
        // Only dummycars1 get a Rigidbody, so their constraints can be read later; dummycars have
        // none.
        foreach (GameObject dummy in control.dummycars1)
            dummy.AddComponent<Rigidbody>();
        control.dummycars1[1].SetActive(true);
        control.Parkingmarkpoints = Many("Parkingmarkpoints", 20);

        control.Car_cam_switch = Make("Car_cam_switch", false);
        control.Plane_cam_switch = Make("Plane_cam_switch", false);
        control.AircraftCanvas = Make("AircraftCanvas", true);
        control.RCCCanvas = Make("RCCCanvas", true);
        control.City2 = Make("City2", true);
        control.Colliders = Make("Colliders", false);
        control.Colliders1 = Make("Colliders1", false);
        control.Carlifter = Make("Carlifter", true);
        control.Carlifter2 = Make("Carlifter2", true);
        control.TexMov = Make("TexMov", false);

        // The tag lets GameObject.FindWithTag find this object, which only works while it stays
        // active; SmoothFollow starts enabled, RCC_Camera and FlightView disabled, and the Camera
        // keeps its 1000 far clip.
        control.MainCamera = Make("MainCamera", true);
        control.MainCamera.tag = "MainCamera";
        control.MainCamera.AddComponent<Camera>();
        control.MainCamera.AddComponent<SmoothFollow>();
        control.MainCamera.AddComponent<RCC_Camera>().enabled = false;
        control.MainCamera.AddComponent<FlightView>().enabled = false;
        return control;
    }

    /// <summary>
    /// What the game does when the player starts: the scene opens, then the camera is handed to
    /// the car and the saved stage is set up.
    /// </summary>
    public static void Play(Carcontrol control)
    {
        // Start methods run first, on active objects' enabled scripts in creation order, then the
        // two Carcontrol calls in this order.
        Scene.Start();
        control.onstartcarcontrol();
        control.onupdatecarcontrol();
    }

    /// <summary>
    /// Gives one line per object in creation order, as "parent/name" when it has a parent, with
    /// controller and Rigidbody values appended only when those components exist, for example
    /// "cars[0]/Arrow: off, at (0, 0, 0), tag Untagged"; a last line sums up the camera.
    /// </summary>
    public static IEnumerable<string> Describe()
    {
        foreach (GameObject o in Scene.objects)
        {
            Transform parent = o.transform.parent;
            string line = (parent == null ? "" : parent.gameObject.name + "/") + o.name
                + $": {(o.activeSelf ? "on" : "off")}, at {o.transform.position}, tag {o.tag}";
            RCC_CarControllerV3 controller = o.GetComponent<RCC_CarControllerV3>();
            if (controller != null)
                line += $", canControl {controller.canControl}, controller {On(controller)}";
            Rigidbody body = o.GetComponent<Rigidbody>();
            if (body != null)
                line += $", kinematic {body.isKinematic}, gravity {body.useGravity}, constraints {body.constraints}";
            yield return line;
        }
        // Relies on the tagged camera being active and holding RCC_Camera, SmoothFollow,
        // FlightView and Camera, as Lay makes it; target reads "none" until a player car is set.
        GameObject camera = GameObject.FindWithTag("MainCamera");
        RCC_Camera rcc = camera.GetComponent<RCC_Camera>();
        yield return $"camera: SmoothFollow {On(camera.GetComponent<SmoothFollow>())}, RCC_Camera {On(rcc)}, "
            + $"FlightView {On(camera.GetComponent<FlightView>())}, target {(rcc._playerCar == null ? "none" : rcc._playerCar.gameObject.name)}, "
            + $"distance {rcc.distance}, height {rcc.height}, far clip {camera.GetComponent<Camera>().farClipPlane}";
    }

    private static string On(Behaviour behaviour) => behaviour.enabled ? "on" : "off";

    private static GameObject Make(string name, bool active)
    {
        GameObject o = new GameObject(name);
        o.SetActive(active);
        return o;
    }

    /// <summary>
    /// Names carry the index in brackets, so Many("cars", 15) gives cars[0] to cars[14], all
    /// inactive; a count of 0 gives an empty array.
    /// </summary>
    private static GameObject[] Many(string field, int count)
    {
        GameObject[] objects = new GameObject[count];
        for (int i = 0; i < count; i++)
            objects[i] = Make($"{field}[{i}]", false);
        return objects;
    }

    /// <summary>
    /// The new Rigidbody uses gravity and is not kinematic, and the controller has canControl true,
    /// until Lay or Carcontrol changes them.
    /// </summary>
    private static GameObject Vehicle(GameObject o)
    {
        o.AddComponent<Rigidbody>();
        o.AddComponent<RCC_CarControllerV3>();
        Arrows(o, "Arrow", "Arrow1", "Arrow2", "Arrow3");
        return o;
    }

    /// <summary>
    /// Each name becomes an inactive child, which Transform.Find on the parent can then look up by
    /// that name.
    /// </summary>
    private static void Arrows(GameObject o, params string[] names)
    {
        foreach (string name in names)
            Make(name, false).transform.SetParent(o.transform);
    }
}
