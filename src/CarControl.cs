using UnityEngine;

//The driving of a vehicle
public class CarControl : MonoBehaviour
{
	/// <summary>
	/// GameManager.DisablePlayer clears it through ReferenceManager's carControl reference.
	/// </summary>
	[Tooltip("Whether the vehicle takes the player's input")]
	public bool readUserInput;
}
