using UnityEngine;

/// <summary>
/// The bathroom door that the lever opens; it swings like every DoorBano.
/// </summary>
public class Doorpalanca : DoorBano {
}
