/*
 * Sets up a chase. At start its triggers are dropped 100 units out of reach. When Player enters,
 * it sets a hiding message and, unless direction is 3, lifts those triggers back, drops the
 * matching clone triggers, moves itself away and sets Run on every skelet Animator so ZombieAI
 * starts chasing.
 */
using UnityEngine;

public class shadowMove : MonoBehaviour {

    public float speed = 0.5F;
    public float rotSpeed = 3.0F;

  
    public GameObject[] skelet;
	public GameObject[] trigger;
    public GameObject[] cloneTrigger;
    public Vector3 target;

	public int direction;

    bool flag = false;

	// Use this for initialization
	void Start () {
        for (int i = 0; i < trigger.Length; i++)
        {
            trigger[i].transform.position -= new Vector3(0, 100, 0);
        }
    }
	
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "Player") 
		{
            GlobalClass.Instance.message = "Find hiding spot";
            GlobalClass.Instance.messageTime = 0;
			if (direction != 3) {

                for (int i = 0; i < trigger.Length; i++)
                {
                    trigger[i].transform.position += new Vector3(0, 100, 0);
                    // cloneTrigger is indexed by trigger's count, so it needs at least as many
                    // entries as trigger.
                    cloneTrigger[i].transform.position -= new Vector3(0, 100, 0);
                }
                this.transform.position += new Vector3(1000, 1000, 1000);
				for (int i=0; i<skelet.Length; i++){
					Animator anim = skelet[i].GetComponent<Animator>();
					anim.SetBool("Run", true);  
                    Debug.Log(i.ToString());
                }

			}
			
			flag = true;
		}

	}

}
