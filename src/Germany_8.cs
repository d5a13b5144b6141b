using UnityEngine;

/// <summary>
/// Germany_8's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Germany_8 : MonoBehaviour {
	public static int germany_8;
}
