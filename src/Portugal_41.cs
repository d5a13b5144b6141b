using UnityEngine;

/// <summary>
/// Portugal_41's ownership flag, read by the packs: 0 not owned, 1 owned.
/// </summary>
public class Portugal_41 : MonoBehaviour {
	public static int bz;
}
