// Stand-ins for the third-party car and camera scripts that Carcontrol drives (RCC_CarControllerV3,
// RCC_Camera, SmoothFollow, FlightView), which can't be had here. They only hold what Carcontrol
// sets: no driving, physics or camera movement.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
    public bool canControl = true;
}

public class RCC_Camera : MonoBehaviour
{
    public Transform _playerCar;
    public float distance;
    public float height;

    public void SetPlayerCar(GameObject player)
    {
        _playerCar = player.transform;
    }
}

public class SmoothFollow : MonoBehaviour
{
}

public class FlightView : MonoBehaviour
{
}
