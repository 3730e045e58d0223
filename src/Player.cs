using UnityEngine;

//The player of a vehicle
public class Player : MonoBehaviour
{
	[Tooltip("Whether the game is paused")]
	public bool paused;

	/// <summary>
	/// Goes on with the race: the pause menu out, the HUD in
	/// </summary>
	public void UnPauseGame()
	{
		paused = false;
		// FadeOutAll first, so the pause menu and any other shown panel end hidden.
		ALRORIOSingleton<GuiManager>.I.FadeOutAll();
		ALRORIOSingleton<GuiManager>.I.FadeInAShitTone(P_HUD.PT);
	}
}
