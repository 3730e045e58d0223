using UnityEngine;

// This code is placed on the vehicle selection panel, there are functions to change the vehicle select
// and go to the next level, 
public class P_VehicleSelection : GuiALRORIO<P_VehicleSelection>
{
	//This is the text on the button "SELECTED"
	[Tooltip("This is the text on the button SELECT")]
	public UILabel selectedVehicleText;

	//Called at start of game
	void Start()
	{
		// At start, the vehicle at currentVehicleIndex becomes SelectedVehicle, and the button
		// reads "Selected" before any swipe.
		SelectVehicle();
	}
	
	/// <summary>
	/// This method is called when player selects currentVehicle on the vehicle selection panel
	/// </summary>
	/// 
	
	public void SelectVehicle()
	{
		// currentVehicleIndex must be a valid index into PlayableVehicles when this runs.
		ALRORIOSingleton<VehicleSelection>.I.SelectedVehicle = 
			ALRORIOSingleton<VehicleSelection>.I.PlayableVehicles[ALRORIOSingleton<VehicleSelection>.I.currentVehicleIndex];
		// The vehicle was just assigned from the same index, so the label here reads "Selected".
		CheckIfVehicleIsAlreadySelected();
		ALRORIOSingleton<ReferenceManager>.I.RefreshRefrences();
	}

	/// <summary>
	/// This method is called when the player performs a swipe on the vehicle selection panel to select another vehicle
	/// </summary>
	public void Next()
	{
		ALRORIOSingleton<VehicleSelection>.I.SelectNextVehicle();
		// If SelectNextVehicle only moves currentVehicleIndex, SelectedVehicle stays as it was,
		// and the label shows "Select" until SelectVehicle is called.
		CheckIfVehicleIsAlreadySelected();
		ALRORIOSingleton<ReferenceManager>.I.RefreshRefrences();
	}

	/// <summary>
	/// This method is called when a player swipes or selects the next / back button on the vehicle seletion panel
	/// </summary>
	void CheckIfVehicleIsAlreadySelected()
	{
		//Compares the object that has been selected
		if( ALRORIOSingleton<VehicleSelection>.I.SelectedVehicle == 
		   ALRORIOSingleton<VehicleSelection>.I.PlayableVehicles[ALRORIOSingleton<VehicleSelection>.I.currentVehicleIndex] )
		{
			selectedVehicleText.text = "Selected";
		}
		else
		{
			selectedVehicleText.text = "Select";
		}
	}

	/// <summary>
	/// This method is called when, you press the button on the vehcile selection panel to load your first level
	/// </summary>
	public void LoadLevels()
	{
		//Enables our level selection camera 
		ALRORIOSingleton<P_Levels>.I.mainCamera.SetActive(true);
		//Disable our vehicle selction camera
		ALRORIOSingleton<P_Levels>.I.vehicleSelectionCamera.SetActive(false);
		//Fades out all the other panels in the game except for our levels select screen panel
		ALRORIOSingleton<GuiManager>.I.FadeOutAll();
		//Fades in our level selection panel
		ALRORIOSingleton<GuiManager>.I.FadeInAShitTone(P_Levels.PT);
		//Places the vehicle that was selected at the null point so that we can race him
		PlaceVehicleAtStartingPosition();
		//Changes our cam follow to the vehicle so that the follow camera tracks it in the levels
		ALRORIOSingleton<CamSmoothFollow>.I.target = ALRORIOSingleton<VehicleSelection>.I.SelectedVehicle.GetComponent<Transform>();
	}

	/// <summary>
	/// This method is called to place our selected vehicle at the null object that is in the level 
	/// </summary>
	public void PlaceVehicleAtStartingPosition()
	{
		//This code places the vehicle at the start position with its rotation
		ALRORIOSingleton<VehicleSelection>.I.SelectedVehicle.transform.position = ALRORIOSingleton<P_Levels>.I.startingPosition.position;
		// The position is in world space, but the rotation is startingPosition's local rotation.
		// The two agree only when startingPosition has no parent or an unrotated one.
		ALRORIOSingleton<VehicleSelection>.I.SelectedVehicle.transform.rotation = ALRORIOSingleton<P_Levels>.I.startingPosition.localRotation;
	}

	/// <summary>
	/// This method enables the player to control his vehicle after the vehicle select panel closes
	/// </summary>
	public void EnableSelectedVehicle()
	{
		//Allow the player to drive his vehicle 
		ALRORIOSingleton<ReferenceManager>.I.carControl.readUserInput = true;
	}
}
