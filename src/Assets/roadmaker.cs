/*
 * Spawns a copy of the road object every two seconds at a fixed point high above the origin.
 */
using UnityEngine;

public class roadmaker : MonoBehaviour {
	public GameObject road;
	float timecount;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		timecount += Time.deltaTime;
			if (timecount > 2) {
			// Resetting to zero drops any time past two seconds.
			timecount = 0;
			Instantiate(road,new Vector3(2.51f,10.59f,0.0f),Quaternion.identity);
		}
	}
}
