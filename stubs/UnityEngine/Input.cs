// Stand-in for the Unity engine's input: a key and touches that the host sets for one frame.
using System.Collections.Generic;

namespace UnityEngine {
	public enum KeyCode { None, Escape }

	public enum TouchPhase { Began }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input {
		public static KeyCode pressed;
		public static List<Touch> touches = new List<Touch>();

		public static int touchCount {
			get { return touches.Count; }
		}

		public static bool GetKeyDown(KeyCode key) {
			return key == pressed;
		}

		public static Touch GetTouch(int index) {
			return touches[index];
		}
	}
}
