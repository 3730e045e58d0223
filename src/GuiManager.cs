using UnityEngine;

//Shows and hides the panels of the game
public class GuiManager : ALRORIOSingleton<GuiManager>
{
	[Tooltip("Every panel of the game")]
	public GameObject[] panels;

	//The panel shown last and the one shown before it
	GameObject current, previous;

	/// <summary>
	/// Hides every panel
	/// </summary>
	public void FadeOutAll()
	{
		foreach (GameObject panel in panels)
			panel.SetActive(false);
	}

	/// <summary>
	/// Shows the panel
	/// </summary>
	public void FadeInAShitTone(GameObject panel)
	{
		// One step of history: after GoBack, previous is the panel just hidden, so a second GoBack
		// shows it again.
		previous = current;
		current = panel;
		// Other shown panels stay shown; callers use FadeOutAll first.
		panel.SetActive(true);
	}

	/// <summary>
	/// Hides the panel shown last and shows the one before it
	/// </summary>
	public void GoBack()
	{
		//Nothing shown before it
		if (previous == null) return;
		current.SetActive(false);
		FadeInAShitTone(previous);
	}
}
