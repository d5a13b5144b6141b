using UnityEngine;

/// <summary>
/// Germany_11's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Germany_11 : MonoBehaviour {
	public static int germany_11;
}
