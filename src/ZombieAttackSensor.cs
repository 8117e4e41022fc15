/*
 * Switches the skelet Animator from Run to Attack while an object named Player is in this trigger
 * and back again on exit, so ZombieAI resumes chasing.
 */
using UnityEngine;

public class ZombieAttackSensor : MonoBehaviour {

	public GameObject player;
	public GameObject skelet;

	Animator anim;

	// Use this for initialization
	void Start () {
		anim = skelet.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "Player") 
		{
			anim.SetBool("Run", false);
			anim.SetBool("Attack", true);
		}
	}

	void OnTriggerExit(Collider col)
	{
		if (col.gameObject.name == "Player") 
		{
			anim.SetBool("Run", true);
			anim.SetBool("Attack", false);
		}
	}
}
