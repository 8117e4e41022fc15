using UnityEngine;

public class CollectGold : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	private void OnTriggerEnter(Collider col) {
		
		// Moving the pickup away keeps it from being collected twice.
		if(col.gameObject.name == "Player"){
			GlobalClass.Instance.gold +=2;
			transform.position = new Vector3(-1000f, -1000f, -1000f);
			GlobalClass.Instance.message = "+2 Gold";
		}
	}
}
