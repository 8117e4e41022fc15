/*
 * Plays one randomly chosen voice clip on a single AudioSource each physics step, by priority:
 * death, then hurt, then swearing, then breathing. The hurt and swearing flags in GlobalClass are
 * cleared once acted on, so each time one is set it plays one clip. Breathing starts only when
 * nothing is playing.
 */
using UnityEngine;

public class CharacterVoices : MonoBehaviour {
    
	public AudioClip[] breathingSounds;
	public AudioClip[] swearingWords;
	public AudioClip[] hurtSounds;
	public AudioClip[] deathSounds;
	public AudioSource musicPlayer;

	
	// Use this for initialization
	void Start () {
		
	}
	

	void FixedUpdate () {

		// isDead is never cleared here, so a death clip is started once and not restarted while
		// it holds.
		if (GlobalClass.Instance.isDead)
		{
			if (System.Array.IndexOf(deathSounds, musicPlayer.clip) >= 0) return;
			Debug.Log("dead");
			// Random.Range with int arguments excludes the upper bound, so three clips give n of
			// 0, 1 or 2. Each array must hold at least one clip.
			int n = Random.Range(0, deathSounds.Length);
			musicPlayer.clip = deathSounds[n];
			musicPlayer.Play();
		}
		else
		{
			if (GlobalClass.Instance.isHurt)
			{
				GlobalClass.Instance.isHurt = false;

				musicPlayer.volume = 1f;
				int n = Random.Range(0, hurtSounds.Length);
				musicPlayer.clip = hurtSounds[n];
				musicPlayer.Play();
			}

			else
			{
				if (GlobalClass.Instance.isSwearing)
				{
					GlobalClass.Instance.isSwearing = false;

					musicPlayer.volume = 1f;
					int n = Random.Range(0, swearingWords.Length);
					musicPlayer.clip = swearingWords[n];
					musicPlayer.Play();
				}
				else
				{
					if (!musicPlayer.isPlaying)
					{
						// Breathing is kept quiet, which is why the hurt and swearing branches
						// restore the volume to 1.
						musicPlayer.volume = 0.15f;
						int n = Random.Range(0, breathingSounds.Length);
						musicPlayer.clip = breathingSounds[n];
						musicPlayer.Play();
					}
				}
			}
		}

	}
}
