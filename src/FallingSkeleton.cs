using UnityEngine;

public class FallingSkeleton : MonoBehaviour {

	public GameObject skeleton;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	private void OnTriggerEnter(Collider col) {
		
		// The Rigidbody check makes the trap fire once; adding the body hands the skeleton to
		// gravity.
		if(col.gameObject.name == "Player" && skeleton.GetComponent<Rigidbody>() == null){

			Rigidbody rb = skeleton.AddComponent<Rigidbody>();
			rb.mass = 5;
			
		}
	}
}
