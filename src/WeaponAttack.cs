/*
 * Once an object named Player enters the trigger, the weapon moves by speed units every frame, not
 * per second: along +x for direction 1, along -z for direction 2, and downward otherwise. The
 * movement keeps going because flag is never cleared.
 */
using UnityEngine;

public class WeaponAttack : MonoBehaviour {

	public GameObject player;
	public GameObject weapon;
	public int direction;
    public float speed = 0.5F;

    private int flag;

	// Use this for initialization
	void Start () {
		flag = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (flag == 1) {
			if (direction == 1) {
				weapon.transform.position += new Vector3 (speed, 0, 0);
			} else if (direction == 2) {
				weapon.transform.position += new Vector3 (0, 0, -speed);
			} else {
				weapon.transform.position += new Vector3 (0, -speed, 0);
			}
		}
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "Player") 
		{
			flag = 1;
		}
	}
}
