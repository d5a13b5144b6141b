using UnityEngine;

/// <summary>
/// Germany_15's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Germany_15 : MonoBehaviour {
	public static int germany_15;
}
