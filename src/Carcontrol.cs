/*
 * Configures a Unity scene for the level number stored in PlayerPrefs under "CurrentLevel", with
 * support for up to 20 levels. When a level starts, it switches on that level's vehicles, markers
 * and guide arrow, places vehicles at fixed spawn transforms, and sets their physics and control
 * flags. It then points the main camera at the vehicle the player drives. Start runs first and
 * leaves the aircraft UI hidden and Trailer1 uncontrollable; later level branches may undo either.
 * onstartcarcontrol and onupdatecarcontrol both look up the camera through the "MainCamera" tag,
 * so that object must carry RCC_Camera, and for levels 6 and 17 also Camera and FlightView.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The level branches index the serialized arrays directly, so each array must be sized in the
/// Inspector to cover the highest index used. Those limits are cars 15, carposition 15,
/// Parkingmarkpoints 20, dummycars 7 and dummycars1 3. A shorter array throws
/// IndexOutOfRangeException partway through a branch, which leaves the scene half configured.
/// </summary>
public class Carcontrol : MonoBehaviour {
    private Vector3[] carResetPositions;
    private Vector3[] carResetRotation;
    private Vector3[] liftResetPositions;

    /// <summary>
    /// These are spawn transforms; a branch copies both position and rotation from one of them onto
    /// a vehicle. Some slots are shared between vehicles in different levels. Slot 6 serves cars[8]
    /// and Trailer2, and slot 13 serves Trailer1 in levels 18 to 20.
    /// </summary>
    public Transform[] carposition;

    public GameObject Trailer1;
    public GameObject Trailer2;

    public GameObject TexMov;

    public GameObject Carlifter;
    public GameObject Carlifter2;

    public GameObject Plane;
    public GameObject Plane1;
    public GameObject Plane2;

    public GameObject Car_cam_switch;
    public GameObject Plane_cam_switch;

    public GameObject MainCamera;

    public GameObject[] Arrows;
    /// <summary>
    /// Holds whichever guide arrow the last level branch activated. Each call overwrites it, and
    /// nothing in this class reads it afterwards.
    /// </summary>
    private GameObject arrow;

    public GameObject Colliders;
    public GameObject Colliders1;

    public GameObject AircraftCanvas;
    public GameObject RCCCanvas;
    public GameObject City2;

    /// <summary>
    /// Each level branch picks fixed indices from this array rather than deriving them. The player
    /// vehicle for a level is whichever element is passed to SetPlayerCar or assigned to _playerCar
    /// in that branch.
    /// </summary>
    public GameObject[] cars;
    public GameObject[] dummycars;
    public GameObject[] dummycars1;
    public GameObject[] Parkingmarkpoints;

    /// <summary>
    /// This indexes cars in onstartcarcontrol and must be between 0 and cars.Length - 1.
    /// </summary>
    public int carcount;
    public int dummycarscount;
    public int Parkingmarkpts;

    /// <summary>
    /// Trailer1 starts with canControl false; levels 3 and 20 set it back to true when Trailer1 is
    /// the player's vehicle. The aircraft canvas starts hidden until level 6 or 17 shows it.
    /// </summary>
    void Start () {
        AircraftCanvas.SetActive(false);
        Trailer1.GetComponent<RCC_CarControllerV3>().canControl = false;
        print("now");
    }

    void Update () {
    }

    /// <summary>
    /// Moves the main camera from SmoothFollow to RCC_Camera and targets cars[carcount]. Each
    /// statement repeats the FindWithTag lookup, so if no object is tagged "MainCamera", the first
    /// line throws a NullReferenceException. Call this before onupdatecarcontrol, because that
    /// method's car branches expect RCC_Camera to be the active follower.
    /// </summary>
    public void onstartcarcontrol()
    {
        GameObject.FindWithTag("MainCamera").GetComponent<SmoothFollow>().enabled = false;
        GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().enabled = true;
        GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[carcount]);

    }

    /// <summary>
    /// Applies the setup for the current level. Each else-if reads PlayerPrefs again, and only one
    /// branch runs. GetInt returns 0 when the key is missing, and neither 0 nor any value outside 1
    /// to 20 matches a branch, so nothing changes. The branches mostly switch objects on and rarely
    /// switch earlier ones off. Objects enabled in the scene by default therefore stay visible
    /// unless a branch disables them, as levels 7 to 11 do with cars[2].
    /// </summary>
    public void onupdatecarcontrol()
    {
        Debug.Log("CHla");
        //Tutorials 
        if (PlayerPrefs.GetInt("CurrentLevel") == 1)
        {
            // Level 1 uses cars[0] as the player car, shows Trailer1 and uses parking marker 0.
            // Transform.Find searches direct children only, so a missing child named "Arrow" makes
            // .gameObject throw.
            City2.SetActive(false);
            //Player Car
            arrow = cars[0].transform.Find("Arrow").gameObject;
            arrow.SetActive(true);
            Trailer1.SetActive(true);
            Car_cam_switch.SetActive(true);
            Parkingmarkpoints[0].SetActive(true);

            cars[0].SetActive(true);

            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[0]);
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 2)
        {
            // In level 2 cars[0] becomes a static prop at spawn 0 and cars[1] is the player car.
            City2.SetActive(false);
            //Player Car
            arrow = cars[1].transform.Find("Arrow").gameObject;
            arrow.SetActive(true);
           
            cars[0].SetActive(true);

            //Second Car
            
            cars[2].SetActive(true);
            // Clearing the tag means tag-based lookups no longer return cars[0].
            cars[0].tag = "Untagged";
            cars[0].transform.position = carposition[0].position;
            cars[0].transform.rotation = carposition[0].rotation;
            // Setting isKinematic true with gravity off stops the physics engine from moving the
            // body. The prop therefore stays exactly where it was placed, even when other vehicles
            // hit it.
            cars[0].GetComponent<Rigidbody>().useGravity = false;
            cars[0].GetComponent<Rigidbody>().isKinematic = true;
            Car_cam_switch.SetActive(true);
            Parkingmarkpoints[1].SetActive(true);

            cars[1].SetActive(true);
           

           

          
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[1]);

            // The distance and height values set here persist on the camera component. A later
            // branch that does not set them keeps whatever values were last written.
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().distance = 18f;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().height = 10f;

        } else if (PlayerPrefs.GetInt("CurrentLevel") == 3) {
            // Level 3 hands control to Trailer1, reversing the canControl false set in Start. It
            // also sets isKinematic false so the trailer's Rigidbody is simulated and can move.
            // cars[0] and cars[1] are frozen at spawns 0 and 1 as props.
            cars[2].SetActive(true);

            City2.SetActive(false);

            //Player Car
            Trailer1.GetComponent<RCC_CarControllerV3>().canControl = true;
            Trailer1.GetComponent<Rigidbody>().isKinematic = false;
            arrow = Trailer1.transform.Find("Arrow").gameObject;
            arrow.SetActive(true);
           
            cars[1].SetActive(true);
            cars[0].SetActive(true);
            cars[0].transform.position = carposition[0].position;
            cars[0].transform.rotation = carposition[0].rotation;
            cars[0].GetComponent<RCC_CarControllerV3>().canControl = false;
            cars[0].GetComponent<Rigidbody>().useGravity = false;
            cars[0].GetComponent<Rigidbody>().isKinematic = true;
            cars[1].transform.position = carposition[1].position;
            cars[1].transform.rotation = carposition[1].rotation;
            cars[1].GetComponent<RCC_CarControllerV3>().canControl = false;
            cars[1].GetComponent<Rigidbody>().useGravity = false;
            cars[1].GetComponent<Rigidbody>().isKinematic = true;

            Car_cam_switch.SetActive(true);

            // Carlifter is hidden in this level and again in level 20, both times when Trailer1 is
            // the player vehicle.
            Carlifter.SetActive(false);
            Parkingmarkpoints[2].SetActive(true);



            // For Trailer1 the camera target is set by assigning the transform to _playerCar
            // directly, not through SetPlayerCar. Trailer branches also use a wider distance of 48
            // and height of 30, against 18 and 10 for cars.
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>()._playerCar = Trailer1.transform;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().distance = 48f;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().height = 30f;
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 4)
        {
            // Level 4 reuses cars[1] as the player car with its "Arrow1" child. cars[0] and
            // cars[2] are placed at spawns 0 and 2 with control disabled. Position and rotation
            // can be set before SetActive because transforms of inactive objects are still
            // writable.
            City2.SetActive(false);
            //Player Car
            arrow = cars[1].transform.Find("Arrow1").gameObject;
            arrow.SetActive(true);
            cars[0].SetActive(true);
            cars[0].transform.position = carposition[0].position;
            cars[0].transform.rotation = carposition[0].rotation;
            cars[0].GetComponent<RCC_CarControllerV3>().canControl = false;
            cars[1].transform.position = carposition[1].position;
            cars[1].transform.rotation = carposition[1].rotation;
            cars[1].SetActive(true);
           

            cars[2].transform.position = carposition[2].position;
            cars[2].transform.rotation = carposition[2].rotation;
            cars[2].GetComponent<RCC_CarControllerV3>().canControl = false;
            Car_cam_switch.SetActive(true);
            // Marker 2 from level 3 is turned off here in case it is still on.
            Parkingmarkpoints[2].SetActive(false);
            Parkingmarkpoints[3].SetActive(true);





            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[1]);

            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().distance = 18f;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().height = 10f;
        }

        else if (PlayerPrefs.GetInt("CurrentLevel") == 5)
        {
            // Level 5 makes cars[0] drivable at spawn 0 and parks cars[2] at spawn 2 without
            // control. It also shows cars[7] and uses parking marker 4.
            City2.SetActive(false);
            //Player Car
            arrow = cars[0].transform.Find("Arrow1").gameObject;
            arrow.SetActive(true);
            cars[2].SetActive(true);
            Car_cam_switch.SetActive(true);

            cars[0].SetActive(true);
            cars[0].transform.position = carposition[0].position;
            cars[0].transform.rotation = carposition[0].rotation;
            cars[0].GetComponent<RCC_CarControllerV3>().canControl = true;

            cars[2].transform.position = carposition[2].position;
            cars[2].transform.rotation = carposition[2].rotation;
            cars[2].GetComponent<RCC_CarControllerV3>().canControl = false;
            cars[7].SetActive(true);

            Parkingmarkpoints[4].SetActive(true);



            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[0]);
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 6)
        {
            //Player Car
            arrow = Plane1.transform.Find("Arrow").gameObject;
            // Level 6 is a flight level. It hides the other two planes and the RCC UI, shows the
            // aircraft canvas and plane camera switch, and enables collider group Colliders1.
            arrow.SetActive(true);
            Plane.SetActive(false);
            Plane2.SetActive(false);
            cars[2].SetActive(false);
            Plane_cam_switch.SetActive(true);
            Car_cam_switch.SetActive(false);
            RCCCanvas.SetActive(false);
            Colliders1.SetActive(true);

            AircraftCanvas.SetActive(true);

            // This raises the far clip plane to 1500 so distant scenery stays rendered at flight
            // range.
            GameObject.FindWithTag("MainCamera").GetComponent<Camera>().farClipPlane = 1500f;
            Plane1.SetActive(true);
            // RCC_Camera is disabled and FlightView enabled on the same camera, so FlightView
            // alone moves the camera in this level.
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().enabled = false;
            GameObject.FindWithTag("MainCamera").GetComponent<FlightView>().enabled = true;
            RCCCanvas.SetActive(false);
            Parkingmarkpoints[5].SetActive(true);



            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>()._playerCar = Plane1.transform;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().distance = 60f;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().height = 20f;
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 7)
        {
            // Level 7 swaps marker 5 for marker 6 and uses cars[5] as the player car. It shows
            // Plane and Trailer2, with Trailer2 kinematic so it stays in place.
            Parkingmarkpoints[5].SetActive(false);
            Parkingmarkpoints[6].SetActive(true);

            //Player Car
            arrow = cars[5].transform.Find("Arrow").gameObject;
            arrow.SetActive(true);
            Plane.SetActive(true);
            Trailer2.SetActive(true);
            Trailer2.GetComponent<Rigidbody>().isKinematic = true;
         
            cars[5].SetActive(true);
            cars[2].SetActive(false);
            Car_cam_switch.SetActive(true);

            dummycars1[0].SetActive(true);

            // The first statement replaces every existing constraint with FreezePositionX, and the
            // second ORs in FreezePositionY. For example, a body that previously froze all
            // rotations ends with only X and Y position frozen. Its Z position and all rotations
            // are then free.
            dummycars1[1].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX;
            dummycars1[1].GetComponent<Rigidbody>().constraints |= RigidbodyConstraints.FreezePositionY;


            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[5]);
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 8)
        {
            //Player Car
            arrow = cars[6].transform.Find("Arrow").gameObject;
            // Level 8 swaps cars[5] for cars[6] as the player car and moves the marker from 6 to
            // 7. It repeats level 7's Trailer2 and dummycars1[1] settings for when this level is
            // loaded directly.
            arrow.SetActive(true);
            dummycars[3].SetActive(true);
            Plane.SetActive(true);
            Trailer2.SetActive(true);
            cars[5].SetActive(false);
            cars[6].SetActive(true);
            cars[2].SetActive(false);
            Car_cam_switch.SetActive(true);
            Trailer2.GetComponent<Rigidbody>().isKinematic = true;
            Parkingmarkpoints[6].SetActive(false);
            Parkingmarkpoints[7].SetActive(true);
            dummycars1[1].GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX;
            dummycars1[1].GetComponent<Rigidbody>().constraints |= RigidbodyConstraints.FreezePositionY;


            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[6]);
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().distance = 18f;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().height = 10f;
            // This enables cars[6]'s controller component, which branches elsewhere toggle through
            // canControl instead.
            cars[6].GetComponent<RCC_CarControllerV3>().enabled = true;
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 9)
        {
            //Player Car
            arrow = Trailer2.transform.Find("Arrow").gameObject;
            // Level 9 makes Trailer2 the player vehicle, enables its controller and uses the
            // trailer camera distances. It also hides Carlifter2 and shows Plane2 along with dummy
            // cars 3 and 4.
            arrow.SetActive(true);
            Plane2.SetActive(true);
            Trailer2.SetActive(true);
            dummycars[3].SetActive(true);
            cars[2].SetActive(false);
            dummycars[4].SetActive(true);
            Parkingmarkpoints[8].SetActive(true);
            Carlifter2.SetActive(false);
            Car_cam_switch.SetActive(true);
            Debug.Log("Avery");
            Trailer2.GetComponent<RCC_CarControllerV3>().enabled = true;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>()._playerCar = Trailer2.transform;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().distance = 48f;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().height = 30f;
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 10)
        {
            //Player Car
            arrow = cars[9].transform.Find("Arrow").gameObject;
            // Level 10 shows cars[8] and cars[9], with cars[9] as the player car, and uses marker
            // 9. It hides dummycars1[1] and shows dummycars[0].
            arrow.SetActive(true);
            cars[8].SetActive(true);
            cars[9].SetActive(true);
            cars[2].SetActive(false);
            Car_cam_switch.SetActive(true);
            Parkingmarkpoints[9].SetActive(true);
            dummycars1[1].SetActive(false);
            dummycars[0].SetActive(true);
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[9]);
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().distance = 18f;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().height = 10f;
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 11)
        {
            //Player Car
            arrow = cars[10].transform.Find("Arrow3").gameObject;
            // Level 11 hides cars[9] and makes cars[10] the player car, using its "Arrow3" child.
            // This branch does not touch camera distance or height, so the camera keeps its
            // previous values.
            arrow.SetActive(true);
            cars[2].SetActive(false);
            cars[9].SetActive(false);
            dummycars1[2].SetActive(true);
            cars[8].SetActive(true);
            Parkingmarkpoints[10].SetActive(true);
            cars[10].SetActive(true);
            cars[10].GetComponent<RCC_CarControllerV3>().enabled = true;
           
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[10]);
            Car_cam_switch.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 12)
        {
            //Player Car
            arrow = cars[10].transform.Find("Arrow1").gameObject;
            // Level 12 reuses cars[10] with "Arrow1". cars[10] goes to spawn 5 and cars[8] to
            // spawn 6, Trailer1 is hidden, and marker 11 is used.
            arrow.SetActive(true);
            cars[8].SetActive(true);
            cars[10].SetActive(true);
            cars[8].transform.position = carposition[6].position;
            cars[8].transform.rotation = carposition[6].rotation;
            cars[10].transform.position = carposition[5].position;
            cars[10].transform.rotation = carposition[5].rotation;
            cars[10].GetComponent<RCC_CarControllerV3>().enabled = true;
            Trailer1.SetActive(false);
            Parkingmarkpoints[11].SetActive(true);
          

            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[10]);
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 13)
        {

            // Level 13 places cars[9] at spawn 7 and cars[8] at spawn 6 before looking up the
            // arrow, then targets cars[9].
            cars[8].SetActive(true);
            cars[10].SetActive(true);
            cars[9].SetActive(true);
            cars[9].transform.position = carposition[7].position;
            cars[9].transform.rotation = carposition[7].rotation;
            cars[8].transform.position = carposition[6].position;
            cars[8].transform.rotation = carposition[6].rotation;

            arrow = cars[9].transform.Find("Arrow1").gameObject;
            arrow.SetActive(true);

            Parkingmarkpoints[12].SetActive(true);

            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[9]);
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 14)
        {

            // Level 14 moves Trailer2 to spawn 6, the same slot cars[8] uses in levels 12 and 13.
            // It enables Trailer2's controller and uses the trailer camera distances.
            Carlifter2.SetActive(false);
            //Player Car
            arrow = Trailer2.transform.Find("Arrow1").gameObject;
            arrow.SetActive(true);
            dummycars[3].SetActive(true);
            dummycars[4].SetActive(true);
            Trailer2.SetActive(true);
            Trailer2.transform.position = carposition[6].position;
            Trailer2.transform.rotation = carposition[6].rotation;
            Trailer2.GetComponent<RCC_CarControllerV3>().enabled = true;
            Parkingmarkpoints[13].SetActive(true);



            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>()._playerCar = Trailer2.transform;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().distance = 48f;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().height = 30f;


        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 15)
        {
            //Player Car
            arrow = cars[9].transform.Find("Arrow2").gameObject;
            // Level 15 places cars[9] at spawn 9 and cars[14] at spawn 8, and the player drives
            // cars[9].
            arrow.SetActive(true);
            cars[9].SetActive(true);
            cars[14].SetActive(true);
            cars[9].transform.position = carposition[9].position;
            cars[9].transform.rotation = carposition[9].rotation;
            cars[14].transform.position = carposition[8].position;
            cars[14].transform.rotation = carposition[8].rotation;
            // cars[14] and Trailer2 are made kinematic, so in this level they act as fixed props.
            cars[14].GetComponent<Rigidbody>().isKinematic = true;
            Trailer2.GetComponent<Rigidbody>().isKinematic = true;
            Parkingmarkpoints[14].SetActive(true);


            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[9]);



        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 16)
        {
            //Player Car
            arrow = cars[14].transform.Find("Arrow").gameObject;
            // Level 16 makes cars[14] the player car at spawn 8 and enables its controller. That
            // controller was left in place but kinematic in level 15.
            arrow.SetActive(true);
            cars[14].SetActive(true);

            dummycars1[0].SetActive(true);


            cars[14].transform.position = carposition[8].position;
            cars[14].transform.rotation = carposition[8].rotation;
            cars[14].GetComponent<RCC_CarControllerV3>().enabled = true;


            Parkingmarkpoints[15].SetActive(true);
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[14]);
        }
        
        else if (PlayerPrefs.GetInt("CurrentLevel") == 17)
        {
            //Player Car
            arrow = Plane1.transform.Find("Arrow1").gameObject;
            // Level 17 is the second flight level. It mirrors level 6 but starts Plane1 at spawn
            // 10, hides Trailer2 and dummycars[1], and uses marker 16.
            arrow.SetActive(true);
            Trailer2.SetActive(false);
            dummycars[1].SetActive(false);
            Plane1.SetActive(true);
            Plane_cam_switch.SetActive(true);
            Car_cam_switch.SetActive(false);
            Plane1.transform.position = carposition[10].position;
            Plane1.transform.rotation = carposition[10].rotation;
            Plane2.SetActive(false);
            RCCCanvas.SetActive(false);
            AircraftCanvas.SetActive(true);
            GameObject.FindWithTag("MainCamera").GetComponent<Camera>().farClipPlane = 1500f;
            Plane1.SetActive(true);
          
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().enabled = false;
            GameObject.FindWithTag("MainCamera").GetComponent<FlightView>().enabled = true;
            RCCCanvas.SetActive(false);
            Parkingmarkpoints[16].SetActive(true);



            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>()._playerCar = Plane1.transform;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().distance = 60f;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().height = 20f;
            Parkingmarkpoints[16].SetActive(true);

            // Level 17 enables collider group Colliders; level 6 used Colliders1 instead.
            Colliders.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 18)
        {
            //Player Car
            arrow = cars[12].transform.Find("Arrow").gameObject;
            // Level 18 makes cars[12] the player car at spawn 12 and places Trailer1 at spawn 13
            // as an uncontrollable vehicle.
            arrow.SetActive(true);
            cars[12].transform.position = carposition[12].position;
            cars[12].transform.rotation = carposition[12].rotation;
            dummycars[2].SetActive(true);
           
            Trailer1.SetActive(true);
            cars[12].SetActive(true);
    
            Plane2.SetActive(true);

            Parkingmarkpoints[17].SetActive(true);
            // canControl is set to false again because earlier levels can turn it back on. The
            // player steers cars[12], not the trailer.
            Trailer1.GetComponent<RCC_CarControllerV3>().canControl = false;
            Trailer1.transform.position = carposition[13].position;
            Trailer1.transform.rotation = carposition[13].rotation;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[12]);
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 19)
        {
            //Player Car
            arrow = cars[13].transform.Find("Arrow1").gameObject;
            // Level 19 follows level 18's layout with cars[13] at spawn 14 as the player car. It
            // also shows cars[4] and dummycars[5], and uses marker 18.
            arrow.SetActive(true);
            cars[13].transform.position = carposition[14].position;
            cars[13].transform.rotation = carposition[14].rotation;
            dummycars[5].SetActive(true);

            Trailer1.SetActive(true);
            cars[13].SetActive(true);
            cars[4].SetActive(true);
            Plane2.SetActive(true);
            

            Parkingmarkpoints[18].SetActive(true);
            Trailer1.GetComponent<RCC_CarControllerV3>().canControl = false;
            Trailer1.transform.position = carposition[13].position;
            Trailer1.transform.rotation = carposition[13].rotation;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().SetPlayerCar(cars[13]);
        }
        else if (PlayerPrefs.GetInt("CurrentLevel") == 20)
        {
            //Player Car
            arrow = Trailer1.transform.Find("Arrow2").gameObject;
            // Level 20 gives Trailer1 to the player at spawn 13 with canControl true and
            // isKinematic false, as in level 3. It uses the "Arrow2" child and the trailer camera
            // distances, and hides Carlifter.
            arrow.SetActive(true);
            dummycars[5].SetActive(true);
            dummycars[6].SetActive(true);
            Trailer1.SetActive(true);
            Trailer1.GetComponent<RCC_CarControllerV3>().canControl = true;
            Trailer1.GetComponent<Rigidbody>().isKinematic = false;
            Carlifter.SetActive(false);
            Plane2.SetActive(true);
            Parkingmarkpoints[19].SetActive(true);
            Trailer1.transform.position = carposition[13].position;
            Trailer1.transform.rotation = carposition[13].rotation;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>()._playerCar = Trailer1.transform;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().distance = 48f;
            GameObject.FindWithTag("MainCamera").GetComponent<RCC_Camera>().height = 30f;
        }
    }
}
