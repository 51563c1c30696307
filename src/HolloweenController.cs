/*
 * Static shared state: an effect object and a point counter raised once per call.
 */
using UnityEngine;

public class HolloweenController {
	public static GameObject attackFX;
	public static int mobPoints;

	public static void putMobPoint () {
		mobPoints++;
	}
}
