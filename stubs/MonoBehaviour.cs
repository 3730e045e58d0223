// Stand-in for Unity's MonoBehaviour: the base of every script
namespace UnityEngine;

public class MonoBehaviour : Component
{
	/// <summary>
	/// The first script of type T in the scene, shown or hidden
	/// </summary>
	public static T FindObjectOfType<T>() where T : Component
	{
		// Unlike Unity's, this finds scripts on hidden objects too.
		GameObject found = GameObject.scene.Find(g => g.GetComponent<T>() != null);
		return found == null ? null : found.GetComponent<T>();
	}
}
