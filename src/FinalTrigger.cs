using UnityEngine.SceneManagement;
using UnityEngine;

public class FinalTrigger : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Only an object named "Player" starts the ending scene.
	/// </summary>
	private void OnTriggerEnter(Collider col) {
		
		if(col.gameObject.name == "Player"){
			
			SceneManager.LoadScene("cenematicFinal");
		}
	}
}
