using System.IO;
using UnityEngine;

/// <summary>
/// The one game state that lives across scenes; every script reaches it through Instance.
/// </summary>
[System.Serializable]
public class GlobalClass {

	public static GlobalClass Instance = new GlobalClass();

	public bool isRunning;
	public bool isDead;
	public bool isHurt;
	public bool isSwearing;
	public bool isCheckpoint1;
	public bool isCheckpoint2;
	public bool isCheckpoint3;
	public bool isCheckpoint4;
	public bool isCheckpoint5;
	public bool isForcedAd;
	public bool isLoading;
	public bool isShootingFlashLight;

	public int gold;
	public int goldKeys;
	public int silverKeys;
	public int health = 100;
	public int direction;
	public int rotAngle;
	public int inventoryFlag;
	public int messageTime;

	public float rotX;
	public float rotY;
	public float rotZ;
	public Vector3 playerPosition;
	public string sceneName;
	public string message;
	public string inAppMsg;

	/// <summary>
	/// Writes the whole state to one file, replacing the last save.
	/// </summary>
	public void SaveData () {
		File.WriteAllText(Path.Combine(Application.persistentDataPath, "save.json"), JsonUtility.ToJson(this));
	}
}
