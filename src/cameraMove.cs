/*
 * Mouse-look fly camera: mouse movement adds to stored yaw and pitch totals, and the movement axes
 * push it along its current facing.
 */
using UnityEngine;

[System.Serializable]
public class cameraMove : MonoBehaviour
{
    public float rSpeed = 3f;
    public float mSpeed = 20f;



    public float X, Y;

    void Update() {

		X += Input.GetAxis("Mouse X")*rSpeed;

        Y += Input.GetAxis("Mouse Y") * rSpeed;
        // Rotation is rebuilt from the totals every frame, yaw about up then pitch, so no roll
        // accumulates.
        transform.localRotation = Quaternion.AngleAxis(X, Vector3.up);
        transform.localRotation *= Quaternion.AngleAxis(Y, Vector3.left);

        // Uses the freshly rotated forward; full axis input moves mSpeed units per second.
        transform.position += transform.forward * mSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
        transform.position += transform.right * mSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
	}
}
