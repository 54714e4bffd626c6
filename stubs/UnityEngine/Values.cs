// Stand-in for the Unity engine's value types and small services that src/ calls.
namespace UnityEngine {
	public struct Vector2 {
		public float x;
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion {
		public static Quaternion identity;
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Material {
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Renderer {
		public Material material = new Material();
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Screen {
		public static int width;
	}

	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}

	public static class Random {
		static System.Random random = new System.Random();

		// Works either way round, as the engine's does.
		public static float Range(float min, float max) {
			// This never returns max itself, unlike the engine's float Range, which includes both
			// ends.
			return min + (float) random.NextDouble() * (max - min);
		}
	}
}
