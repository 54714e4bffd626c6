// Stand-in for the Unity engine's MonoBehaviour: only the members that src/ calls.
// Invoke calls the method at once: src/ only calls it with 0 delay.
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;

		public Renderer renderer {
			get { return gameObject.renderer; }
		}

		public void Invoke(string methodName, float time) {
			Call(methodName);
		}

		// Calls a message such as Start, Update or OnClick, whatever its access, if the component has it.
		internal void Call(string methodName) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}

		/// <summary>
		/// Makes a live copy of the object and its components at the position. The copy's references
		/// to the original or its components point at the copy's own.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.position = position;
			foreach (MonoBehaviour component in original.components) {
				MonoBehaviour clone = (MonoBehaviour) component.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			foreach (MonoBehaviour clone in copy.components) {
				foreach (FieldInfo field in clone.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					object value = field.GetValue(clone);
					int index = original.components.IndexOf(value as MonoBehaviour);
					if (value == original) {
						field.SetValue(clone, copy);
					} else if (index >= 0) {
						field.SetValue(clone, copy.components[index]);
					}
				}
			}
			Application.objects.Add(copy);
			return copy;
		}

		// A destroyed object leaves the live objects and gets no further messages.
		public static void Destroy(GameObject obj) {
			Application.objects.Remove(obj);
		}
	}
}
