/*
 * A trigger checkpoint. When the object named "Player" enters and the player is not dead, it
 * spends one gold key from GlobalClass, sets the flag for checkpointNumber and moves this object
 * to (-1000, -1000, -1000). Without a key it only posts a message.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class CheckpointUnlock : MonoBehaviour {

	public int checkpointNumber;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	private void OnTriggerEnter(Collider other) {

		if (! GlobalClass.Instance.isDead)
		{
			Debug.Log("collision");
			// This compares the exact object name, not its tag.
			if(other.gameObject.name == "Player")
			{
				if(GlobalClass.Instance.goldKeys >0)
				{
					GlobalClass.Instance.goldKeys--;
					switch (checkpointNumber)
					{
						case 1: 
							GlobalClass.Instance.isCheckpoint1 = true;
							transform.position = new Vector3 (-1000f,-1000f,-1000f);
							break;

						case 2: 
							GlobalClass.Instance.isCheckpoint2 = true;
							transform.position = new Vector3 (-1000f,-1000f,-1000f);
							break;

						case 3: 
							GlobalClass.Instance.isCheckpoint3 = true;
							transform.position = new Vector3 (-1000f,-1000f,-1000f);
							break;

						case 4: 
							GlobalClass.Instance.isCheckpoint4 = true;
							transform.position = new Vector3 (-1000f,-1000f,-1000f);
							break;

						case 5: 
							GlobalClass.Instance.isCheckpoint5 = true;
							transform.position = new Vector3 (-1000f,-1000f,-1000f);
							break;
						
					}

				}
				else {
					// The text goes into shared state for other code to show.
					GlobalClass.Instance.message = "Gold key needed";
				}
			}
		}
	}

}
