using UnityEngine;

public class PlayerHealth : MonoBehaviour {

	/// <summary>
	/// Receives SimpleFire's SendMessageUpwards("Damage", damage); the player dies at 0 health.
	/// </summary>
	void Damage (int damage) {
		GlobalClass.Instance.health -= damage;
		if (GlobalClass.Instance.health <= 0)
		{
			GlobalClass.Instance.isDead = true;
		}
	}
}
