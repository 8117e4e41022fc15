using UnityEngine.SceneManagement;
using UnityEngine;

public class MrityunjayMantra : MonoBehaviour {

	public AudioSource asource;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	/// <summary>
	/// Starts the assigned source from the beginning of its clip on each call.
	/// </summary>
	public void MantraChanting () {
		asource.Play();


	}

}
