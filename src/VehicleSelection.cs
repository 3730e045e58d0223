using UnityEngine;

//The vehicles a player may pick from
public class VehicleSelection : ALRORIOSingleton<VehicleSelection>
{
	[Tooltip("The vehicles the player may pick")]
	public GameObject[] PlayableVehicles;
	[Tooltip("The vehicle the player races with")]
	public GameObject SelectedVehicle;
	[Tooltip("Index of the vehicle on show")]
	public int currentVehicleIndex;

	/// <summary>
	/// Shows the next vehicle, and after the last the first
	/// </summary>
	public void SelectNextVehicle()
	{
		// With three vehicles index 2 goes back to 0; an empty array throws DivideByZeroException.
		currentVehicleIndex = (currentVehicleIndex + 1) % PlayableVehicles.Length;
	}
}
