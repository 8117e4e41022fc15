/*
 * Scrolls the names object up by 0.0025 each physics step until its y reaches 16.5, then loads the
 * menu scene.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class CreditsManager : MonoBehaviour {

	public GameObject names;
	private int animId;
	
	// Use this for initialization
	void Start () {
		animId = 0;
	}
	void FixedUpdate () {

		float y = names.transform.position.y;
		
		if (y < 16.5)
		{
			names.transform.position += new Vector3(0, 0.0025f, 0);
		}
		else {
			// This runs on every step once y is at least 16.5, until the scene changes.
			goBack();
		}

	}

	public void goBack ()
	{
		SceneManager.LoadScene("MenuVariation");
	}

	
}
