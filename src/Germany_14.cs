using UnityEngine;

/// <summary>
/// Germany_14's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Germany_14 : MonoBehaviour {
	public static int germany_14;
}
