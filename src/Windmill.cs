/*
 * Each bounce call raises the animator speed by one, capped at 10; once two seconds pass with no
 * newer call, speed steps back down to 1.
 */
using UnityEngine;
using System.Collections;

public class windmill : MonoBehaviour {
	private Animator anim;
	private bool isAccelerating;
	private float speed;
	private int clickCount;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator> ();
	}
	void bounce(){
		print (clickCount +" clickcount");
		if (anim.speed >= 10)
			return;
		print (anim.speed);
		clickCount++;
		anim.speed++;
		StartCoroutine (resetBounce (2));
	}
	IEnumerator resetBounce(float time){
		yield return new WaitForSeconds (time);
		clickCount--;
		if (clickCount == 0){
			print("resetBound");
			StartCoroutine (decreaseSpeed ());
		}
	}
	IEnumerator decreaseSpeed(){
		yield return new WaitForSeconds (0.2f);
		// A click arriving during the slowdown ends this chain; its own reset starts a new one.
		if (clickCount > 0)
			yield break;
		anim.speed--;
		if (anim.speed > 1)
			StartCoroutine (decreaseSpeed ());
		else
			anim.speed = 1;
	}
}
