/*
 * Rebuilds the example scene before each test, runs it for some frames with an optional key on the
 * first frame, and checks positions, score, sounds and game over.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static UnityEngine.KeyCode;

public class GameTests {
	public GameTests () => Program.Build ();

	static Vector3[] Run<T> (int frames, KeyCode key = None) {
		Scene.Run (frames, key);
		// Positions come back in Scene.objects order, from objects whose first component is a T.
		return Scene.objects.Where (o => o.components[0] is T).Select (o => o.transform.position).ToArray ();
	}

	[Fact]
	public void Road () {
		Time.deltaTime = 1f / 30;
		Vector3 road = Run<RoadPlay> (135)[1];
		// The shared static step is restored before the asserts, so a failing assert cannot leave
		// other tests on 1/30.
		Time.deltaTime = 1f / 60;
		Assert.Equal (2.51f, road.x);
		Assert.Equal (9.81f, road.y, 3);
	}

	[Fact]
	public void Traffic () {
		Vector3[] cars = Run<carplay> (130);
		Assert.Equal (-1.54f, cars[0].x);
		Assert.Equal (-2.42f, cars[0].y, 3);
		Assert.InRange (cars[1].x, 0.42f, 0.44f);
		Assert.Equal ("2", Program.scoreField.score);
	}

	[Fact]
	public void Steering () {
		Run<player> (1, LeftArrow);
		Assert.Equal (-1.56f, Run<player> (1, LeftArrow)[0].x, 3);
		Run<player> (1, RightArrow);
		Assert.Equal (0.44f, Run<player> (1, RightArrow)[0].x, 3);
		Assert.Equal (-2f, Run<player> (1, UpArrow)[0].y);
		Assert.Equal (-3f, Run<player> (1, DownArrow)[0].y);
	}

	[Fact]
	public void StartSoundAndCrash () {
		Run<player> (240);
		Assert.True (Program.car.sora.activeSelf);
		// Once game over is shown, 120 frames after a LeftArrow press must leave the car at its
		// start x.
		Assert.Equal (0.44f, Run<player> (120, LeftArrow)[0].x);
		Assert.Equal (new[] { "show", "crush" }, Program.car.audio);
	}

	[Fact]
	public void Destroyer () {
		// After one frame no carplay object remains, including the copy Build placed at (0.44, 0,
		// 0).
		Assert.Empty (Run<carplay> (1));
	}
}
