/*
 * Scrolls its object down at 1.8 units per second, independent of frame rate.
 */
using UnityEngine;

public class RoadPlay : MonoBehaviour {
		
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.position += new Vector3 (0.0f, -1.8f * Time.deltaTime, 0.0f);
	}
}
