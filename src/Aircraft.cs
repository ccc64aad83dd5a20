using UnityEngine;

// The car's flight component; aircraftstart switches it on and off.
public class Aircraft : MonoBehaviour
{
}
