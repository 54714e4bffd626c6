// Stand-in for the Unity engine's Application, with the host's part: the live objects, the
// function that builds a scene, and one call that runs a frame.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public static class Application {
		public static string persistentDataPath = ".";
		public static string loadedLevelName;
		public static List<GameObject> objects = new List<GameObject>();
		// Handed in by the host: builds the live objects of the scene with that name.
		public static Func<string, List<GameObject>> levelBuilder;
		static string nextLevel;

		public static void LoadLevel(string name) {
			nextLevel = name;
		}

		/// <summary>
		/// Runs one frame: Start once before a live object's first Update, then Update. Input lasts
		/// for this frame, and a scene asked for replaces the live objects at its end.
		/// </summary>
		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			List<GameObject> live = new List<GameObject>(objects);
			foreach (GameObject obj in live) {
				if (!obj.started && objects.Contains(obj)) {
					obj.started = true;
					obj.SendMessage("Start");
				}
			}
			foreach (GameObject obj in live) {
				if (objects.Contains(obj)) {
					obj.SendMessage("Update");
				}
			}
			Input.pressed = KeyCode.None;
			Input.touches.Clear();
			if (nextLevel != null) {
				objects = levelBuilder(nextLevel);
				loadedLevelName = nextLevel;
				nextLevel = null;
			}
		}
	}
}
