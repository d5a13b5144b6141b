using UnityEngine;

/// <summary>
/// Germany_9's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Germany_9 : MonoBehaviour {
	public static int germany_9;
}
