/*
 * Checks three ddd scripts: spawn buttons placing prefab copies, kasip fading and then going, and
 * a touch writing to the touchescreen label.
 */
using UnityEngine;
using Xunit;

public class EffectTests : Game {

	[Fact]
	public void SpawnButtonsPlaceTheirPrefab() {
		Enter("ddd");
		Click("nrspawn");
		Assert.Equal(new Vector3(255, -555, -4), Find("nr(Clone)").position);
		for (int i = 0; i < 20; i++) {
			Click("TESTTEST");
			Vector3 spawnpoint = Application.objects.FindLast(obj => obj.name == "enemy(Clone)").position;
			Assert.InRange(spawnpoint.x, -1.95f, 0.2f);
			Assert.InRange(spawnpoint.y, 0.35f, 0.65f);
			Assert.Equal(-4f, spawnpoint.z);
		}
	}

	[Fact]
	public void Alpha0FadesKasipThenDestroysIt() {
		Enter("ddd");
		Renderer kasip = Find("kasip").renderer;
		// A step each second: 1, then 0.9 after two seconds.
		int frame = 0;
		// The 1000-frame cap ends the loop if kasip is never destroyed.
		for (; frame < 1000 && Find("kasip") != null; frame++) {
			Application.Frame(0.02f);
			if (frame == 125) {
				Assert.Equal(0.9f, kasip.material.color.a, 3);
			}
		}
		// At 0.02 s a frame, 500 to 560 frames is 10 to 11.2 s.
		Assert.InRange(frame, 500, 560);
		Assert.InRange(kasip.material.color.a, 0, 0.1f);
	}

	[Theory]
	[InlineData(100f, "vasak pool")]
	[InlineData(400f, null)]
	[InlineData(700f, null)]
	public void TouchWritesToSittForTheLeftHalfOnly(float x, string text) {
		Enter("ddd");
		Input.touches.Add(new Touch { phase = TouchPhase.Began, position = new Vector2 { x = x } });
		Application.Frame(0);
		// Game sets Screen.width to 800, so x 400, the middle, already counts as the right half.
		Assert.Equal(text, Text("touchescreen"));
	}
}
