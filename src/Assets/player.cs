/*
 * Moves the car with the arrow keys and ends play when it touches an Enemy-tagged trigger; the
 * public gameOver flag also stops spawning in carsplay.
 */
using UnityEngine;

public class player : MonoBehaviour {
		 public bool gameOver;
	public AudioClip show;
	public GameObject sora;
	public AudioClip crush;
	
	// Use this for initialization
	void Start () {
		audio.PlayOneShot (show);
	}
	
	// Update is called once per frame
	void Update () {
		if (!gameOver) {
						if (Input.GetKeyDown (KeyCode.LeftArrow)) {
								// Each left press moves x by 2 in total, and only while x is above
								// -1.54, so the car cannot step left from the left lane.
								if (transform.position.x > -1.54) {
										Vector3 move = transform.position;
										move.x -= 1f;
										move.x -= 1f;
										transform.position = move;
										// Returning here skips the other key checks for this
										// frame.
										return;
								} 
								
						}
						if (Input.GetKeyDown (KeyCode.RightArrow)) {
								if (transform.position.x < 0.42) {
										Vector3 move = transform.position;
								
										move.x += 1f;
										move.x += 1f;
										transform.position = move;
										return;
								}
						}
						if (Input.GetKeyDown (KeyCode.DownArrow)) {
								
								Vector3 move = transform.position;

				
								// Vertical moves of one unit have no bounds.
								move.y -= 1f;
							
								transform.position = move;
						} else if (Input.GetKeyDown (KeyCode.UpArrow)) {
								
								Vector3 move = transform.position;
								
								
								move.y += 1f;
								
								transform.position = move;
						}
				}
	}
	/// <summary>
	/// Shows sora, plays the crash sound and sets gameOver, which freezes input in Update.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "Enemy") {
			sora.SetActive(true);
			audio.PlayOneShot(crush);
			gameOver = true;
		}
		
	
	
}
}
