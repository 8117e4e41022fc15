/*
 * Rotates every object in objs each frame by fixed per-axis amounts, each scaled by its own random
 * multiplier picked once in Start.
 */
using UnityEngine;

[System.Serializable]
public class rotateAllObjects : MonoBehaviour {
	
	public GameObject[] objs;
	
	public float rotationAmountX = 0.05f;
	public float rotationAmountY = 0.2f;
	public float rotationAmountZ ;
	public float randomSpeedPercent ;
	
	
	private int numObjs;
	private float[] speedMultipliers;
	

	void  Start (){
		// Update loops over this count, taken once here.
		numObjs = objs.Length;
		speedMultipliers = new float[numObjs];
		for(var i=0; i<numObjs; i++)
		{ 
		    // Multiplier lies between 1 and 1 + randomSpeedPercent/100, so 50 gives 1 to 1.5.
		    speedMultipliers[i] = 1+Random.value*(randomSpeedPercent/100);
        }
	}
	
	void  Update (){
		for(var i=0; i<numObjs; i++)
		{
		 	// Amounts are degrees per frame, not per second.
		 	objs[i].transform.Rotate(new Vector3 (rotationAmountX*speedMultipliers[i], rotationAmountY*speedMultipliers[i], rotationAmountZ*speedMultipliers[i]));	
		}
	}
	
}
