using UnityEngine;

/// <summary>
/// Italy_54's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Italy_54 : MonoBehaviour {
	public static int bn;
}
