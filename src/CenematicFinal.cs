/*
 * Plays the closing cutscene by counting Update frames in animIndex and firing scripted steps at
 * fixed counts: dialogue text and colour, background sprite swaps, camera field-of-view and
 * position drifts, and finally the news sprite. Start resets the counter and hides the news sprite
 * before the first frame. At frame 3900 it writes "reset" to GlobalClass.sceneName and loads the
 * credits scene.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class CenematicFinal : MonoBehaviour {


	public GameObject backgroundImage;
	public GameObject dialogueBackground;
	public GameObject news;
	
	public Sprite image1;
	public Sprite image2;
	public Sprite image3;
	public Sprite image4;
	public Sprite image5;
	public Sprite image6;
	public Sprite image7;
	public Sprite image8;


	public Text dialogue;

	/// <summary>
	/// Frames counted since Start; each step below is keyed to an exact value or an open range of
	/// it, so the timing follows the frame rate.
	/// </summary>
	private int animIndex;


	// Use this for initialization
	void Start () {


		GlobalClass.Instance.sceneName = "cenematicFinal";
		news.GetComponent<SpriteRenderer>().enabled = false;

		dialogue.text = string.Empty;

		animIndex = 0;
	}
	
	// Update is called once per frame
	void Update () {

		animIndex++;

		// Because animIndex is incremented before this check, this covers frames 1 to 134. The
		// view narrows by 0.05 each frame, 6.7 degrees in all, and the welcome line then stays up
		// until frame 200 replaces it.
		if (animIndex < 135)
		{
			dialogue.color = Color.white;
			dialogue.text = "Mrityu: Welcome Jay!";
			Camera.main.fieldOfView -=  0.05f;
		}

		if (animIndex == 200)
		{
			dialogue.color = Color.grey;
			dialogue.text = "Jay: I've solved this maze, now please leave Ana!";
		}		

		if (animIndex == 460)
		{
			dialogue.color = Color.white;
			dialogue.text = "Mrityu: Only a life can replace another life. You need to give your life to save her!";
		}


		if (animIndex == 900)
		{
			backgroundImage.GetComponent<SpriteRenderer>().sprite = image2;
			dialogue.color = Color.grey;
			dialogue.text = "Jay: Ok, take my life";
		}

		if (animIndex == 1150)
		{
			backgroundImage.GetComponent<SpriteRenderer>().sprite = image3;
			dialogue.text = string.Empty;
		}

		if (animIndex == 1400)
		{
			backgroundImage.GetComponent<SpriteRenderer>().sprite = image5;
		}


		// The bounds are exclusive, which gives 24 frames (1401 to 1424). Over them the view
		// widens 19.2 degrees and the camera drops 1.2 units.
		if (animIndex > 1400 && animIndex <1425) 
		{
			Camera.main.fieldOfView += 0.8f;
			Camera.main.transform.position -= new Vector3(0f, 0.05f,0f);
			
		}

		// Over another 24 frames the view narrows 24 degrees and the camera moves by (-0.24, -2.4,
		// 0), and then frame 1725 swaps the sprite.
		if (animIndex > 1700 && animIndex <1725) 
		{
			Camera.main.fieldOfView -= 1f;
			Camera.main.transform.position += new Vector3(-0.01f, -0.1f,0f);
		}

		if (animIndex == 1725) 
		{
			backgroundImage.GetComponent<SpriteRenderer>().sprite = image6;
		}


		// The text and colour are reassigned every frame of this window.
		if (animIndex > 1850 && animIndex <1900) 
		{
			dialogue.color = Color.blue;
			dialogue.text = "Jack: Jay is dead! what will you do now?";
			Camera.main.transform.position += new Vector3(0.06f, 0.02f,0f);
		}

		if (animIndex > 2200 && animIndex <2250) 
		{
			Camera.main.fieldOfView += 0.1f;
			Camera.main.transform.position -= new Vector3(0.001f, -0.04f,0f);
		}

		// The colour is not set here, so this line keeps the blue from Jack's earlier line.
		if (animIndex == 2400 ) 
		{
			dialogue.text = "Jack: Good bye";
			backgroundImage.GetComponent<SpriteRenderer>().sprite = image7;
		}

		if (animIndex > 2650 && animIndex < 2700)
		{
			// These 49 frames subtract the same (0.06, 0.02) step that the 1851–1899 window added,
			// which moves the camera back by (2.94, 0.98).
			Camera.main.transform.position -= new Vector3(0.06f, 0.02f,0f);
			Camera.main.fieldOfView += 0.5f;
		}

		if (animIndex == 2700 ) 
		{
			dialogue.text = string.Empty;
			backgroundImage.GetComponent<SpriteRenderer>().sprite = image8;
		}

		if (animIndex > 2900 && animIndex <2950)
		{
			Camera.main.transform.position -= new Vector3(0f, 0.02f,0f);
			Camera.main.fieldOfView -= 0.7f;
		}

		if (animIndex == 3300) 
		{
			news.GetComponent<SpriteRenderer>().enabled = true;
		}


		// The closing line is white, built up word by word at 50-frame steps.
		if (animIndex == 3500)
		{
			dialogue.color = Color.white;
			dialogue.text = "Mrityu";
		}

		if (animIndex == 3550)
		{
			dialogue.text = "Mrityu is";
		}

		if (animIndex == 3600)
		{
			dialogue.text = "Mrityu is just";
		}

		if (animIndex == 3650)
		{
			dialogue.text = "Mrityu is just a beginning";
		}

		if (animIndex == 3700)
		{
			dialogue.text = "Mrityu is just a beginning ?";
		}

		if (animIndex == 3900)
		{
			GlobalClass.Instance.sceneName = "reset";
			SceneManager.LoadScene("CreditsMainMenu");
		}
	
	}
}
