// Stands in for the Unity engine: only what src/, example/ and tests/ call.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour {
	public Transform transform;
}

public class Transform {
	public Vector3 position;
}

public class GameObject {
	static List<GameObject> scene = new ();
	List<MonoBehaviour> components = new ();
	public string name, tag;
	public bool activeSelf = true;
	public Transform transform = new ();

	public GameObject (string name) {
		this.name = name;
		scene.Add (this);
	}

	public static GameObject FindWithTag (string tag) {
		// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		return scene.Find (o => o.tag == tag);
	}

	public void SetActive (bool value) {
		activeSelf = value;
	}

	public T AddComponent<T> () where T : MonoBehaviour, new () {
		T component = new T ();
		component.transform = transform;
		components.Add (component);
		Run (component, "Awake");
		return component;
	}

	public void SendMessage (string methodName) {
		foreach (MonoBehaviour component in components)
			Run (component, methodName);
	}

	static void Run (MonoBehaviour component, string methodName) {
		// Public methods are not found here, unlike Unity's SendMessage, which also calls them.
		component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, null);
	}
}

public static class Random {
	public static int Range (int min, int max) {
		return System.Random.Shared.Next (min, max);
	}
}
