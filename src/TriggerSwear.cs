using UnityEngine;

public class TriggerSwear : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Any collider sets isSwearing, not only the player; nothing here clears it.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		Debug.Log ("collision");
		GlobalClass.Instance.isSwearing = true;
	}
}
