using UnityEngine;

/// <summary>
/// Pause menu panel. Leaving to the main menu clears player.paused directly instead of calling
/// UnPauseGame, which only Continue uses.
/// </summary>
public class P_PauseMenu : GuiALRORIO<P_PauseMenu>
{
	/// <summary>
	/// This method is called when the player selects the Resume button 
	/// </summary>
	public void Continue()
	{
		//Stop the game menu, the player will continue from where he left off. Below is the code to do it
		ALRORIOSingleton<ReferenceManager>.I.player.UnPauseGame();
	}

	/// <summary>
	/// This method is called when the player selects a back to main menu button
	/// </summary>
	public void MainMenu()
	{
		// Fades out all panels in the game except our main menu panel, it ensures that no panels
		// overlap unless, they are suppose to
		ALRORIOSingleton<GuiManager>.I.FadeOutAll();
		//Fades in our main menu panel with his animation
		ALRORIOSingleton<GuiManager>.I.FadeInAShitTone(P_MainMenu.PT);
		//Disables player control
		ALRORIOSingleton<GameManager>.I.DisablePlayer();
		// This is not need for the sample game, But in case you have persistent game objects you should 
		//call this.
		ALRORIOSingleton<GameManager>.I.GetGameReady();
		//Sets paused to false when loading the main menu
		ALRORIOSingleton<ReferenceManager>.I.player.paused = false;
	}
}
