using UnityEngine;

/// <summary>
/// Netherlands_57's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Netherlands_57 : MonoBehaviour {
	public static int bq;
}
