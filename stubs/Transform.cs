// Stand-in for Unity's Transform, with no parent: local and world rotation are one
namespace UnityEngine;

public class Transform : Component
{
	public Vector3 position;
	public Quaternion rotation;

	public Quaternion localRotation { get { return rotation; } }
}
