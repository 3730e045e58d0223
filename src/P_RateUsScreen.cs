using UnityEngine;

// This code is used on the Rate us panel, there are buttons yes no
// and works by changing a shared preference flag
public class P_RateUsScreen : GuiALRORIO<P_RateUsScreen>
{
	//Holds flags of whether weve rate before, this varible helps us keep track of wether the player has already clicked the button before
	[Tooltip("If 0 we have not rated before if 1 we have rated")]
	[HideInInspector]
	public int hasBeenRated;

	//This is the link the player will go to on an android device
	[Tooltip("This is the link that the player will be re-directed too IF the press yes, check code for an example")]
	public string androidLink;
	//This is the link the player will go to on an ios device
	[Tooltip("This is the link that the player will be re-directed too IF the press yes")]
	public string iosLink;


	//Gets whether the player has rated the app before and loads the varible
	void Start ()
	{
		//Only loads the flag if it has been saved before, otherwise it stays 0
		if(PlayerPrefs.HasKey("RatedBefore"))
			hasBeenRated = PlayerPrefs.GetInt("RatedBefore");
	}
	
	/// <summary>
	/// This method is called when player selects a yes button
	/// </summary>
	private void YesToRateApp()
	{
		//this is set so that the player can no longer have this screen come up
		hasBeenRated = 1;

		//Sets the flag so that the player can only be asked once on whether they would like to rate 
		PlayerPrefs.SetInt("RatedBefore", hasBeenRated);
		//Directes the player to the app store 
		Application.OpenURL(Application.platform == RuntimePlatform.IPhonePlayer ? iosLink : androidLink);
		// Once the store link is opened, the same return steps as NoToRateApp run: all panels
		// fade, the HUD returns and car input is read again.
		ALRORIOSingleton<GuiManager>.I.FadeOutAll();
		ALRORIOSingleton<GuiManager>.I.FadeInAShitTone(P_HUD.PT);
		ALRORIOSingleton<ReferenceManager>.I.carControl.readUserInput = true;
	}
	
	/// <summary>
	/// This method is called when player selects a no button
	/// </summary>
	private void NoToRateApp()
	{
		//Fades all panels out and brings our HUD back for the second attempt on the level.
		ALRORIOSingleton<GuiManager>.I.FadeOutAll();
		// Declining writes nothing to PlayerPrefs, so RatedBefore keeps its earlier value or stays
		// unset, and hasBeenRated is left as it was.
		ALRORIOSingleton<GuiManager>.I.FadeInAShitTone(P_HUD.PT);
		ALRORIOSingleton<ReferenceManager>.I.carControl.readUserInput = true;
	}
}
