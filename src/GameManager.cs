using UnityEngine;

//Runs the race
public class GameManager : ALRORIOSingleton<GameManager>
{
	/// <summary>
	/// The selected vehicle takes no more input
	/// </summary>
	public void DisablePlayer()
	{
		// Acts only on ReferenceManager's carControl, which throws while null, until
		// RefreshRefrences sets it.
		ALRORIOSingleton<ReferenceManager>.I.carControl.readUserInput = false;
	}

	/// <summary>
	/// Stops the timer and sets it back to zero for the next race
	/// </summary>
	public void GetGameReady()
	{
		ALRORIOSingleton<MinuteCounter>.I.canCount = false;
		ALRORIOSingleton<MinuteCounter>.I.seconds = 0;
	}
}
