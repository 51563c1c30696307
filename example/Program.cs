// Example: the scene, played on the stand-in clock.
using UnityEngine;

HolloweenController.attackFX = new GameObject ();
var skeleton = new GameObject ();
var skeletonAnim = skeleton.AddComponent<Animator> ();
var steal = skeleton.AddComponent<skeleton_steal> ();
steal.ritual = new GameObject ();
var mill = new GameObject ();
var millAnim = mill.AddComponent<Animator> ();
mill.AddComponent<windmill> ();

// Start goes through SendMessage, which in the stub reaches only non-public methods of each
// component.
skeleton.SendMessage ("Start");
mill.SendMessage ("Start");
steal.setHp (3);
for (int i = 0; i < 11; i++)
	mill.SendMessage ("bounce");
// Five rounds cover seconds 0 to 4; each round prints after its hit, then Clock.Pass lets routines
// waiting up to one second later resume.
for (int second = 0; second <= 4; second++) {
	skeleton.SendMessage ("getHit");
	MonoBehaviour.print ($"{second} s: HP {skeletonAnim.integers["HP"]}, shown {skeleton.activeSelf}, points {HolloweenController.mobPoints}, speed {millAnim.speed}");
	Clock.Pass (1);
}
