/*
 * Each fixed physics step, compares NextChange against the current game time.
 */
using UnityEngine;

[System.Serializable]
public class AnimationSpeed : MonoBehaviour {

	float NextChange;

	
	
	public void  FixedUpdate (){
			if (NextChange < Time.time)
			{
			}
	}
}
