/*
 * Handles a hit on a skeleton: the first hit runs a timed sequence that plays an attack effect,
 * sets HP to zero, plays the ritual effect, then deactivates the object.
 */
using UnityEngine;
using System.Collections;

public class skeleton_steal : MonoBehaviour {
	private Animator anim;
	public GameObject ritual;
	private GameObject fx;
	int hp = 10;
	bool isDead;

	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator> ();
	}
	void getHit(){
		// Only the first hit starts the sequence; later hits are ignored because isDead is already
		// set.
		if (!isDead)
			StartCoroutine (destroySkeleton ());
		isDead = true;
	}

	public int getHp(){
		return hp;
	}

	public void setHp(int hp){
		this.hp = hp;
		if (anim != null)
			anim.SetInteger ("HP", hp);
	}

	IEnumerator destroySkeleton(){
		HolloweenController.putMobPoint ();
		fx = CFX_SpawnSystem.GetNextObject(HolloweenController.attackFX, false);
		fx.transform.position = transform.position;
		fx.SetActive(true);
		yield return new WaitForSeconds (0.2f);
		setHp (0);
		yield return new WaitForSeconds (1.5f);
		fx = CFX_SpawnSystem.GetNextObject(ritual, false);
		fx.transform.position = transform.position;
		fx.SetActive(true);
		yield return new WaitForSeconds (1);
		gameObject.SetActive (false);
	}
}
