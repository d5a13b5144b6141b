using UnityEngine;

/// <summary>
/// Spain_17's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Spain_17 : MonoBehaviour {
	public static int spain_17;
}
