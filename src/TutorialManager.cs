/*
 * Pages through tutorial images on a background image, wrapping at both ends, and returns to the
 * main menu by unloading the Tutorial scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TutorialManager : MonoBehaviour
{
    public Image backImageSprite;
    public Sprite[] images;
    private int tId = 0;

    // Use this for initialization
    void Start()
    {
        tId = 0;
        backImageSprite.sprite = images[0];
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void nextImage()
    {
        tId++;
        // With three images, next from index 2 wraps to 0 and previous from 0 wraps to 2.
        if (tId == images.Length)
        {
            tId = 0;
        }
        backImageSprite.sprite = images[tId];
    }

    public void prevImage()
    {
        tId--;
        if (tId < 0)
        {
            tId = images.Length - 1;
        }
        backImageSprite.sprite = images[tId];
    }

    public void goBack()
    {
        MainMenu mainMenu = FindObjectOfType<MainMenu>();
        mainMenu._paused = true;
        SceneManager.UnloadScene("Tutorial");
    }
}
