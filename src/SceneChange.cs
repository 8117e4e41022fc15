/*
 * Acts as a locked doorway: entering its trigger costs one silver key, records where and how the
 * player should appear in the next scene, and starts loading that scene asynchronously behind a
 * loading overlay found by tag. Without a key it only sets a message.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class SceneChange : MonoBehaviour {

    public int direction;
    public string sceneName;
    public int rotAngle;

    Image loading;
    Image loadingBackground;
    Text loadingText;
    public Loading loader;
    private bool canLoad = false;
        

    AsyncOperation async;

    GameObject loadingObject;
    GameObject loadingBackgroundObject;
    GameObject loadingTextObject;


    IEnumerator LoadALevel()
    {
         async = Application.LoadLevelAsync(sceneName);
        yield return async;
    }

    public void LoadingStarted()
    {
		GlobalClass.Instance.isLoading = true;
		// The scene needs objects tagged Loading, LoadingBackground and LoadingText that carry
		// these Image and Text components.
		loadingObject = GameObject.FindGameObjectWithTag ("Loading");
		loadingBackgroundObject = GameObject.FindGameObjectWithTag ("LoadingBackground");
        loadingTextObject = GameObject.FindGameObjectWithTag("LoadingText");
		loading = loadingObject.GetComponent<Image> ();
		loadingBackground = loadingBackgroundObject.GetComponent<Image> ();
        loadingText = loadingTextObject.GetComponent<Text>();
        Color _color = loadingBackground.color;
        _color.a = 0.9f;
        loadingBackground.color = _color;
        loadingText.text = "LOADING";
		StartCoroutine ("LoadALevel");
       
    }

    void OnGUI()
    {
     
    }

    // Use this for initialization
    void Start () {
       
    }
	
	// Update is called once per frame
	void Update () {
        // Adds 0.1 to the fill each frame until loading completes or the bar reaches 0.9; from an
        // empty bar, nine frames reach the cap.
        if (async != null) {
			if (async.progress < 1 && loading.fillAmount < 0.9f) {
				loading.fillAmount += 0.1f;
			}
		}
	}

    void OnTriggerEnter(Collider other)
    {
		if (!GlobalClass.Instance.isDead) 
		{
			Debug.Log ("collision");
			if (GlobalClass.Instance.silverKeys > 0) {
				// Moving the doorway far away stops it from triggering again while the load runs.
				gameObject.transform.position = new Vector3 (-1000, -1000, -1000);
				canLoad = true;
				GlobalClass.Instance.direction = direction;
				GlobalClass.Instance.sceneName = sceneName;
				GlobalClass.Instance.rotAngle = rotAngle;
				GlobalClass.Instance.silverKeys -= 1;
				LoadingStarted ();
			} else {
				GlobalClass.Instance.message = "Silver key needed";
			}
		}
    }


}
