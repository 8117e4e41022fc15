/*
 * While a collider stays inside this trigger, sends Damage upward at most once per damageDelay
 * seconds and marks the player hurt.
 */
using UnityEngine;

public class SimpleFire: MonoBehaviour {

	float lastDamageTime;

	[SerializeField]
	int damage = 20; 

	[SerializeField]
	float damageDelay = 1;


	void OnTriggerStay(Collider other)
	{
		DoDamage (other);
	}

	void DoDamage(Collider other)
	{
		if (Time.time > lastDamageTime + damageDelay) 
		{
			GlobalClass.Instance.isHurt = true;
			other.SendMessageUpwards ("Damage", damage);
			lastDamageTime = Time.time;
		}
	}
}
