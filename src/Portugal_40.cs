using UnityEngine;

/// <summary>
/// Portugal_40's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Portugal_40 : MonoBehaviour {
	public static int bx;
}
