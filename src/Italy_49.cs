using UnityEngine;

/// <summary>
/// Italy_49's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Italy_49 : MonoBehaviour {
	public static int bi;
}
