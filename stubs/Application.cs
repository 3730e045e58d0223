// Stand-in for Unity's Application: no store or browser here, so OpenURL prints the address
namespace UnityEngine;

/// <summary>
/// Unity's platform is read-only; the tests set this one.
/// </summary>
public static class Application
{
	//The device the game runs on
	public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;

	/// <summary>
	/// Opens the address: here it prints it
	/// </summary>
	public static void OpenURL(string url)
	{
		System.Console.WriteLine("OpenURL " + url);
	}
}
