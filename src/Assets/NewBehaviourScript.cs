/*
 * Each GUI pass copies cars.score into score through a text field capped at 25 characters.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {

	// Use this for initialization
	public string score;
	public carsplay cars;
	void Start () {
		
	}
	
	// OnGUI is called for rendering and handling GUI events
	void OnGUI () {
		score = GUI.TextField (new Rect (2f, 2f, 4f, 4f), cars.score, 25);
	}
}
