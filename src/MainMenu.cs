using UnityEngine;

public class MainMenu : MonoBehaviour {

	public bool _paused = false;
	public GameObject menu;

	// Update is called once per frame
	void Update () {
		// Set from outside when an overlay scene closes; the next frame restores time and the menu.
		if (_paused)
		{
			Time.timeScale = 1;
			_paused = false;
			menu.SetActive(true);
		}
	}
}
