using UnityEngine;

//Holds the scripts of the selected vehicle
public class ReferenceManager : ALRORIOSingleton<ReferenceManager>
{
	[Tooltip("The selected vehicle's Player")]
	public Player player;
	[Tooltip("The selected vehicle's CarControl")]
	public CarControl carControl;

	/// <summary>
	/// Points the references at the selected vehicle's scripts
	/// </summary>
	public void RefreshRefrences()
	{
		// Throws while SelectedVehicle is null; the references don't follow later selections, so
		// call again.
		player = ALRORIOSingleton<VehicleSelection>.I.SelectedVehicle.GetComponent<Player>();
		carControl = ALRORIOSingleton<VehicleSelection>.I.SelectedVehicle.GetComponent<CarControl>();
	}
}
