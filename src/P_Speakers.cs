using UnityEngine;

public class P_Speakers : MonoBehaviour
{
	//This is the icon on our HUD 
	[Tooltip("This is the speaker icon that will be on the game all the way through so that players can disable music whenever they want")]
	public UISprite speakerIcon; // Icon on your canvas
	
	/// <summary>
	/// Starts true, so the first press mutes and shows the off sprite.
	/// </summary>
	bool speakerToggle = true;
	
	/// <summary>
	/// This method is called when the player presses the speaker icon in game. 
	/// It turns all audio off if it is on, and back on if it is off.
	/// </summary>
	public void ToggleSpeaker()
	{
		speakerToggle = !speakerToggle;
		// AudioListener.volume is global, so this silences every audio source, not only music.
		if(speakerToggle)
		{
			// This code turns all sounds in the game on
			AudioListener.volume = 1;
			speakerIcon.spriteName = "SoundOnclick";
		}
		else
		{
			// This code turns all sounds in the game off
			AudioListener.volume = 0;
			speakerIcon.spriteName = "SoundOffclick";
		}
	}
}
