// Stand-in for the effects pool of an asset-store effects package.
using UnityEngine;

public class CFX_SpawnSystem {
	public static GameObject GetNextObject (GameObject effect, bool active) {
		return new GameObject { activeSelf = active };
	}
}
