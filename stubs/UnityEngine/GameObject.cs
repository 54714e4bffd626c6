// Stand-in for the Unity engine's GameObject: a named object with components, made by the host.
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		public string name;
		// Where Instantiate placed it; the engine keeps this in its transform.
		public Vector3 position;
		public Renderer renderer = new Renderer();
		internal List<MonoBehaviour> components = new List<MonoBehaviour>();
		internal bool started;

		public GameObject(string name) {
			this.name = name;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour {
			return (T) components.Find(component => component is T);
		}

		public void SendMessage(string methodName) {
			foreach (MonoBehaviour component in components) {
				component.Call(methodName);
			}
		}
	}
}
