/*
 * Spins its object every frame at per-axis speeds in degrees per second, about its own axes when
 * local is set and about world axes otherwise.
 */
using UnityEngine;
[System.Serializable]
public class FS_rotateThis : MonoBehaviour {
	
	public float rotationSpeedX = 90;
	public float rotationSpeedY;
	public float rotationSpeedZ;
	public bool local = true;
	Vector3 rotationVector;
	
	public FS_rotateThis() {
		rotationVector = new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ);
	}
	
	void Update () {
		// Scaling by Time.deltaTime keeps the rate frame-independent: 90 at 60 fps turns 1.5
		// degrees per frame.
		if(local)
		transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime);
		if(!local)
		transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime, Space.World);
	}
}
