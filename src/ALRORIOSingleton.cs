using UnityEngine;

//Base of the scripts that stand once in the scene, reached through I
public class ALRORIOSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
	//The scene's instance of T
	public static T I { get { return FindObjectOfType<T>(); } }
}
