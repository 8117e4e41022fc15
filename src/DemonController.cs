using UnityEngine;

public class DemonController : MonoBehaviour {

	public AudioClip[] demonSounds;
	public AudioClip deadClip;
	public AudioSource musicPlayer;
	private bool isDead;

	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Once set, isDead stays true, so random demon sounds loop back to back from then on.
		if (isDead && !musicPlayer.isPlaying)
		{
			int n = Random.Range(0, demonSounds.Length);
			musicPlayer.clip = demonSounds[n];
			musicPlayer.Play();
		}
	}


	/// <summary>
	/// Any collider staying in the trigger sets the flag, not only the player.
	/// </summary>
	void OnTriggerStay (Collider other) {
		isDead = true;
	}
}
