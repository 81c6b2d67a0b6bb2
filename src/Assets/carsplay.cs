/*
 * Spawns an enemy copy every second, alternating between a left lane at x -1.54 and a right lane
 * near x 0.43, and keeps the spawn count as a score string; spawning stops once the referenced
 * player sets gameOver.
 */
using UnityEngine;

public class carsplay : MonoBehaviour {
	public GameObject enemy;
	public player car;
	float count;
	float timecounter;
	int swit=1;
public string score;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		if (car.gameOver)
			return;
		if (swit==1) {
			timecounter += Time.deltaTime;
			// The timer resets to zero, so leftover time past one second is dropped.
			if (timecounter > 1) {
								timecounter = 0;
								Vector3 pos = new Vector3 (Random.Range (-1.54f, -1.54f), 10, Random.Range (0.0f, 0.0f));
								Instantiate (enemy, pos, Quaternion.identity);
								swit++;
								count++;
						}
		} else if (swit==2) {
			timecounter += Time.deltaTime;
			if (timecounter > 1) {
				timecounter = 0;
				Vector3 pos = new Vector3 (Random.Range (0.42f, 0.44f), 10, Random.Range (0.0f, 0.0f));
				Instantiate (enemy, pos, Quaternion.identity);
				swit--;
				
				count++;
				
			}
		} else {
			// Any other swit value sends the next spawn to the left lane.
			swit=1;
		}
		score = count.ToString ();
	}
}
