using UnityEngine;

/// <summary>
/// Spain_16's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Spain_16 : MonoBehaviour {
	public static int spain_16;
}
