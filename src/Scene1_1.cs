/*
 * Places the player at the scene entrance chosen by the direction stored in GlobalClass, then
 * every frame copies the player's position and rotation back into GlobalClass and saves them.
 * SceneChange writes direction, rotAngle and sceneName before it loads a scene, and Start reads
 * them here to pick the spawn marker, the facing and the title. The three public menu methods hide
 * the on-screen menu, freeze time and load an overlay scene additively, and setting _paused from
 * outside undoes that on the next Update.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;
using UnityEngine.SceneManagement;

public class Scene1_1 : MonoBehaviour
{

    public GameObject playerController;
    private bool canUpdate;
	public GameObject playerPositionDown;
	public GameObject playerPositionUp;
    public GameObject playerPositionRight;
	public GameObject playerPositionLeft;
	public GameObject menu;
	public Text sceneNameText;

    public bool _paused = false;

    void Start()
    {
		// When isForcedAd is false, an ad component is attached, the rewarded ad is requested and
		// the data is saved straight away.
		if (!GlobalClass.Instance.isForcedAd)
        {
            UnityAd unityAd = gameObject.AddComponent<UnityAd>();
            unityAd.ShowRewardedAd();
            GlobalClass.Instance.SaveData();
        }
		GlobalClass.Instance.message = "";
		GlobalClass.Instance.isDead = false;
        // A player who arrives with no health left starts this scene at 100.
        if (GlobalClass.Instance.health <= 0)
        {
            GlobalClass.Instance.health = 100;
        }
        canUpdate = false;
		GlobalClass.Instance.isLoading = false;
        Vector3 position = playerController.transform.position;
        Vector3 rot = playerController.transform.rotation.eulerAngles;
        // Pitch and roll are cleared and yaw comes only from rotAngle, so the player always stands
        // upright facing the stored angle.
        rot.x = 0;
        rot.z = 0;

        // 0 picks the up marker, 1 right, 2 down and 3 left; any other value leaves the player
        // where the scene placed it.
        switch (GlobalClass.Instance.direction)
        {
            case 0:
                position.x = playerPositionUp.transform.position.x;
                position.z = playerPositionUp.transform.position.z;
                position.y = playerPositionUp.transform.position.y;
                break;
            case 1:
                position.x = playerPositionRight.transform.position.x;
                position.z = playerPositionRight.transform.position.z;
                position.y = playerPositionRight.transform.position.y;
                break;
            case 2:
                position.x = playerPositionDown.transform.position.x;
                position.z = playerPositionDown.transform.position.z;
                position.y = playerPositionDown.transform.position.y;
                break;
            case 3:
                position.x = playerPositionLeft.transform.position.x;
                position.z = playerPositionLeft.transform.position.z;
                position.y = playerPositionLeft.transform.position.y;
                break;
        }
        rot.y = GlobalClass.Instance.rotAngle;
        playerController.transform.rotation = Quaternion.Euler(rot);
        playerController.transform.position = position;
        Debug.Log(
            playerController.transform.position.x.ToString()
            + " "
            + playerController.transform.position.y.ToString()
            + " "
            + playerController.transform.position.z.ToString()
        );
        sceneNameText.text = GlobalClass.Instance.sceneName;
        canUpdate = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Restores normal time and shows the menu again, reversing what PauseGame, OpenInventory
        // and OpenMap set.
        if (_paused)
        {
            Time.timeScale = 1;
            _paused = false;
            menu.SetActive(true);
        }
        // This runs every frame, so GlobalClass holds the latest position and rotation even while
        // time is frozen.
        if (canUpdate)
        {
            GlobalClass.Instance.playerPosition = playerController.transform.position;
            Vector3 rot = playerController.transform.rotation.eulerAngles;
            GlobalClass.Instance.rotX = rot.x;
            GlobalClass.Instance.rotY = rot.y;
            GlobalClass.Instance.rotZ = rot.z;
            GlobalClass.Instance.SaveData();
        }
    }
    public void OpenInventory()
    {
        if (!GlobalClass.Instance.isDead && !GlobalClass.Instance.isLoading )
        {
            GlobalClass.Instance.message = "";
            menu.SetActive(false);
            // A timeScale of 0 stops time-scaled motion here while the Inventory overlay is open,
            // though Update keeps running.
            Time.timeScale = 0;
            GlobalClass.Instance.inventoryFlag = 2;
            SceneManager.LoadScene("Inventory", LoadSceneMode.Additive);
        }
    }
    public void PauseGame()
    {
        if (!GlobalClass.Instance.isDead && !GlobalClass.Instance.isLoading)
        {
            GlobalClass.Instance.message = "";
            menu.SetActive(false);
            Time.timeScale = 0;
            SceneManager.LoadScene("PauseMenu", LoadSceneMode.Additive);
        }
    }
    public void OpenMap()
    {
        if (!GlobalClass.Instance.isDead && !GlobalClass.Instance.isLoading)
        {
            GlobalClass.Instance.message = "";
            menu.SetActive(false);
            Time.timeScale = 0;
            GlobalClass.Instance.inventoryFlag = 2;
            SceneManager.LoadScene("Map", LoadSceneMode.Additive);
        }
    }
}
