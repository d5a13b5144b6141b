using UnityEngine;

/// <summary>
/// Germany_13's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Germany_13 : MonoBehaviour {
	public static int germany_13;
}
