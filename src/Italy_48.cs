using UnityEngine;

/// <summary>
/// Italy_48's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Italy_48 : MonoBehaviour {
	public static int bh;
}
