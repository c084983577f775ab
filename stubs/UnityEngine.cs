// Stand-in for the Unity engine: only the members the scripts and the example use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;

		public T GetComponent<T>() where T : MonoBehaviour => gameObject.components.Find(c => c is T) as T;
	}

	public class GameObject {
		internal List<MonoBehaviour> components = new();

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName) {
			foreach (MonoBehaviour component in components.ToArray())
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public static class Time {
		/// <summary>
		/// In this stub the caller sets this field directly, whereas Unity makes it read-only and
		/// updates it every frame.
		/// </summary>
		public static float deltaTime;
	}

	public class Sprite { }

	public class RequireComponent : Attribute {
		public RequireComponent(Type type) { }
	}
}

namespace UnityEngine.UI {
	public class ScrollRect : MonoBehaviour {
		public float verticalNormalizedPosition = 1f;
	}
}
