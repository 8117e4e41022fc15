using UnityEngine;

public class Beats : MonoBehaviour {

	public AudioSource beatSource;
	public AudioClip lowHeartBeat;
	public AudioClip fastHeartBeat;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// A new clip is chosen only once the previous one ends, so a change in running state takes
		// effect at the next beat loop.
		if (!beatSource.isPlaying)
		{
			if (!GlobalClass.Instance.isRunning)
			{
				beatSource.clip = lowHeartBeat;
			}
			else
			{
				beatSource.clip = fastHeartBeat;
			}
			beatSource.Play();
		}
	}
}
