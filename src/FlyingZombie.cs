/*
 * Patrols back and forth along one axis at 0.1 per physics step. Directions 1 and 2 are +x and -x,
 * and 3 and 4 are +z and -z. After flyingTime steps it reverses and turns to face the new way. It
 * also plays its sound while the player is between 5 and 10 units away.
 */
using UnityEngine;

public class FlyingZombie : MonoBehaviour {

	public int direction;
	public int flyingTime;
	private int currentFlyingTime;
	public AudioSource musicPlayer;
	// Use this for initialization
	void Start () {
		
	}
	

	void FixedUpdate () {

		// The Player is looked up by tag on every step.
		GameObject target = GameObject.FindGameObjectWithTag ("Player");
		float distance = Vector3.Distance (transform.position, target.transform.position);
		
		if (distance < 10 && distance > 5 && ! musicPlayer.isPlaying)
		{
			musicPlayer.Play();
		}

		float positionStep = 0.1f;
		// The counter is incremented before it is compared, so with flyingTime 50 each leg lasts
		// 50 steps, 5 units, and both legs cover the same segment. A flyingTime of 0 or less never
		// matches.
		currentFlyingTime++;

		// Other direction values move nothing, though the counter still grows.
		switch (direction)
		{
			case 1:
				transform.position += new Vector3(positionStep,0,0);

				if (currentFlyingTime == flyingTime)
				{
					currentFlyingTime = 0;
					direction = 2;
					transform.rotation = Quaternion.Euler(50,270,0);
				}

				break;

			case 2:
				transform.position -= new Vector3(positionStep,0,0);

				if (currentFlyingTime == flyingTime)
				{
					currentFlyingTime = 0;
					direction = 1;
					transform.rotation = Quaternion.Euler(50,90,0);
				}

				break;

			case 3:
				transform.position += new Vector3(0,0,positionStep);

				if (currentFlyingTime == flyingTime)
				{
					currentFlyingTime = 0;
					direction = 4;
					transform.rotation = Quaternion.Euler(50,180,0);					
				}

				break;

			case 4:
				transform.position -= new Vector3(0,0,positionStep);

				if (currentFlyingTime == flyingTime)
				{
					currentFlyingTime = 0;
					direction = 3;
					transform.rotation = Quaternion.Euler(50,0,0);
				}

				break;
		}
        
	}
}
