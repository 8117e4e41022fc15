/*
 * Slides this object 0.05 units along x every frame while its child's x and y scale alternates up
 * and down by 0.2, which gives a pulse that flips each frame.
 */
using UnityEngine;

public class ScriptAnim : MonoBehaviour {

	public GameObject childGameObject;

    private int flag;

	// Use this for initialization
	void Start () {
        flag = 0;
	}
	
	// Update is called once per frame
	void Update () {
        this.transform.position += new Vector3(0.05f, 0, 0);
        if (flag==0)
        {
            childGameObject.transform.localScale += new Vector3(0.2f, 0.2f, 0);
            flag = 1;
        }
        else
        {
            childGameObject.transform.localScale -= new Vector3(0.2f, 0.2f, 0);
            flag = 0;
        }
	}
}
