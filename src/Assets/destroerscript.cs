/*
 * Destroys the referenced enemy object from Update on every frame.
 */
using UnityEngine;

public class destroerscript : MonoBehaviour {
	public GameObject enemy;
	public GameObject _in;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		Destroy (enemy);
	}
}
