// Stand-in for Unity's Time: the seconds of the last frame, set by whoever runs the frames
namespace UnityEngine;

public static class Time
{
	/// <summary>
	/// Read-only in Unity; Program sets it here.
	/// </summary>
	public static float deltaTime;
}
