// Stand-in for Unity's Vector3: a plain value
namespace UnityEngine;

public struct Vector3
{
	public float x, y, z;

	public override string ToString()
	{
		// Plain numbers; Unity's prints fixed decimals, and the tests match this form.
		return "(" + x + ", " + y + ", " + z + ")";
	}
}
