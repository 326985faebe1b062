// Stand-in for the Unity engine: objects, components and messages, as far as the game's scripts,
// the player example and the tests call them. The host (examples/Player) plays the engine's part.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Base of everything in a scene; a missing object converts to false.
	/// </summary>
	public class Object {
		public string name;

		public static implicit operator bool(Object o) {
			return !ReferenceEquals(o, null);
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		/// <summary>
		/// The Camera on the same object, or null.
		/// </summary>
		public Camera camera {
			get { return GetComponent<Camera>(); }
		}

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Camera : Behaviour {
		public float orthographicSize;
	}

	public class GameObject : Object {
		readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component c in components)
				if (c is T found)
					return found;
			return null;
		}

		/// <summary>
		/// Calls the parameterless method of that name, private ones too, on each component that has one.
		/// </summary>
		public void SendMessage(string methodName) {
			foreach (Component c in components) {
				MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (method != null)
					method.Invoke(c, null);
			}
		}
	}

	public class Transform : Component {
		public Vector3 position;

		/// <summary>
		/// Rotation in degrees, each angle in 0..360.
		/// </summary>
		public Vector3 eulerAngles { get; private set; }

		/// <summary>
		/// Turns the forward axis (+z) towards the target: yaw about y, then pitch about x (positive looks down).
		/// </summary>
		public void LookAt(Transform target) {
			Vector3 d = target.position - position;
			double yaw = Math.Atan2(d.x, d.z) * 180 / Math.PI;
			double pitch = -Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * 180 / Math.PI;
			eulerAngles = new Vector3(Wrap(pitch), Wrap(yaw), 0);
		}

		static float Wrap(double degrees) {
			return (float)((degrees % 360 + 360) % 360);
		}
	}
}
