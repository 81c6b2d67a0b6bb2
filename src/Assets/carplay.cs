/*
 * Moves its object down 10.8 units per second, scaled by frame time.
 */
using UnityEngine;

public class carplay : MonoBehaviour {
		
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.position += new Vector3 (0.0f, -10.8f * Time.deltaTime, 0.0f);
	}
}
