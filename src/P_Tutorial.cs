using UnityEngine;


// This code is used on the tutorial panel only, used to exit the tutorial screen back to the main menu screen
public class P_Tutorial : GuiALRORIO<P_Tutorial>
{
	/// <summary>
	/// This method is called when the player selects the back button to go back to the main menu panel
	/// </summary>
	void Continue()
	{
		//Fades out the tutorial
		ALRORIOSingleton<GuiManager>.I.FadeOutAll();
		//Fades in the main menu panel
		ALRORIOSingleton<GuiManager>.I.FadeInAShitTone(P_MainMenu.PT);
	}
}
