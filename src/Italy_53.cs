using UnityEngine;

/// <summary>
/// Italy_53's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Italy_53 : MonoBehaviour {
	public static int bm;
}
