using UnityEngine;

// This code is responsible for closing the credit screen and returning you back to the 
// main menu when you click the back button at the bottom of the credits screen.
public class P_Credits : GuiALRORIO<P_Credits>
{
	/// <summary>
	/// Unlike the other panels, this goes back through GuiManager rather than fading in P_MainMenu.
	/// </summary>
	private void Back()
	{
		//Will lead you back to the main menu
		ALRORIOSingleton<GuiManager>.I.GoBack();
	}
}
