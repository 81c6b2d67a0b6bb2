// The Unity editor's part: builds the scene and plays it.
using UnityEngine;

public static class Program {
	public static player car;
	public static NewBehaviourScript scoreField;

	public static void Build () {
		// Every test constructor calls Build, so the scene list is emptied first to keep objects
		// from an earlier build out of the run.
		Scene.objects.Clear ();
		// This enemy template is never added to the scene, so only copies made from it by
		// Instantiate get frame calls.
		var enemy = new GameObject (new carplay (), new Collider2D ()) { tag = "Enemy" };
		car = new player { show = new AudioClip ("show"), crush = new AudioClip ("crush"), sora = new GameObject { activeSelf = false } };
		var cars = new carsplay { enemy = enemy, car = car };
		scoreField = new NewBehaviourScript { cars = cars };
		Scene.objects.Add (new GameObject (car, new Collider2D ()));
		car.transform.position = new (0.44f, -3f, 0f);
		// Instantiate adds its copy to Scene.objects while these arguments are evaluated, so the
		// copy lands between the car and this object.
		Scene.objects.Add (new GameObject (cars, new roadmaker { road = new GameObject (new RoadPlay ()) }, scoreField,
			new destroerscript { enemy = Object.Instantiate (enemy, new (0.44f, 0f, 0f), Quaternion.identity) }));
	}

	public static void Main (string[] args) {
		Build ();
		foreach (string word in args) {
			// A word that is not a KeyCode name leaves key as None, and Scene.Run presses the key
			// only on the first of the 30 frames.
			System.Enum.TryParse (word, out KeyCode key);
			Scene.Run (30, key);
			Vector3 p = car.transform.position;
			System.Console.WriteLine ($"{word}: ({p.x:0.00}, {p.y:0.00}) {Scene.objects.Count} objects, score {scoreField.score}, "
				+ string.Join (" ", car.audio) + (car.sora.activeSelf ? ", game over" : ""));
		}
	}
}
