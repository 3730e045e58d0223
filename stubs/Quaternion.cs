// Stand-in for Unity's Quaternion: a plain value
namespace UnityEngine;

public struct Quaternion
{
	public float x, y, z, w;
}
