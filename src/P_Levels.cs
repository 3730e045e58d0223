using UnityEngine;

//The level selection panel, which starts the race
public class P_Levels : GuiALRORIO<P_Levels>
{
	/// <summary>
	/// Build starts it hidden; the LoadLevels test expects it shown and vehicleSelectionCamera
	/// hidden.
	/// </summary>
	[Tooltip("The camera of the levels")]
	public GameObject mainCamera;
	[Tooltip("The camera of the vehicle selection")]
	public GameObject vehicleSelectionCamera;
	[Tooltip("Where the selected vehicle starts the race")]
	public Transform startingPosition;
	[Tooltip("The level the player picked")]
	public LevelGui CurrentLevelGui;

	/// <summary>
	/// Starts the race on the picked level
	/// </summary>
	public void LoadSelectedLevel()
	{
		//Only the HUD is shown while racing
		ALRORIOSingleton<GuiManager>.I.FadeOutAll();
		ALRORIOSingleton<GuiManager>.I.FadeInAShitTone(P_HUD.PT);
		// Placed before it is enabled; tests expect (10, 0, 5) with input True.
		ALRORIOSingleton<P_VehicleSelection>.I.PlaceVehicleAtStartingPosition();
		ALRORIOSingleton<P_VehicleSelection>.I.EnableSelectedVehicle();
	}
}
