// Stand-in for Unity's GameObject: a named object of the scene holding scripts
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
	//The scene's objects, in the order they were made; a new scene clears it
	public static List<GameObject> scene = new List<GameObject>();

	public string name;
	public bool activeSelf = true;
	public Transform transform;
	List<Component> components = new List<Component>();

	public GameObject(string name)
	{
		this.name = name;
		transform = AddComponent<Transform>();
		scene.Add(this);
	}

	/// <summary>
	/// Shows or hides the object
	/// </summary>
	public void SetActive(bool value)
	{
		activeSelf = value;
	}

	/// <summary>
	/// Puts a new script of type T on the object
	/// </summary>
	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	/// <summary>
	/// The first script of type T on the object, or null
	/// </summary>
	public T GetComponent<T>() where T : Component
	{
		return components.OfType<T>().FirstOrDefault();
	}

	/// <summary>
	/// The scene's object of that name, or null
	/// </summary>
	public static GameObject Find(string name)
	{
		// Finds hidden objects too, unlike Unity's Find, which returns active ones only.
		return scene.Find(g => g.name == name);
	}

	/// <summary>
	/// Calls the method of that name, public or private, on each script of the object
	/// </summary>
	public void SendMessage(string methodName, object value = null)
	{
		foreach (Component c in components.ToArray())
		{
			MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method != null)
				method.Invoke(c, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}
}
