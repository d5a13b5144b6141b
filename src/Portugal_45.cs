using UnityEngine;

/// <summary>
/// Portugal_45's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Portugal_45 : MonoBehaviour {
	public static int cd;
}
