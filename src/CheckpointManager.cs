/*
 * At scene start, checks the GlobalClass flag that matches checkpointNumber. If that checkpoint is
 * already unlocked, it moves goldKey to (-1000, -1000, -1000), the same spot CheckpointUnlock
 * moves an opened checkpoint to.
 */
using UnityEngine;

public class CheckpointManager : MonoBehaviour {

	public int checkpointNumber;
	public GameObject goldKey;
	// Use this for initialization
	void Start () {

		bool isUnlocked = false;

		// A number outside 1 to 5 matches no case, so the key stays where it is.
		switch (checkpointNumber)
		{
			case 1: 
				if (GlobalClass.Instance.isCheckpoint1) {
					isUnlocked = true;
				}
				break;

			case 2: 
				if (GlobalClass.Instance.isCheckpoint2) {
					isUnlocked = true;
				}
				break;

			case 3: 
				if (GlobalClass.Instance.isCheckpoint3) {
					isUnlocked = true;
				}
				break;

			case 4: 
				if (GlobalClass.Instance.isCheckpoint4) {
					isUnlocked = true;
				}
				break;

			case 5: 
				if (GlobalClass.Instance.isCheckpoint5) {
					isUnlocked = true;
				}
				break;
		}

		if (isUnlocked)
		{
			goldKey.transform.position = new Vector3 (-1000f,-1000f,-1000f);
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
