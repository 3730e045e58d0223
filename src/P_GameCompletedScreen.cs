using UnityEngine;

//This code is used on the game completed panel to return the player back to the main menu
public class P_GameCompletedScreen : GuiALRORIO<P_GameCompletedScreen>
{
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
	}
}
