using UnityEngine;

//A level of the level selection panel
public class LevelGui : MonoBehaviour
{
	/// <summary>
	/// Build sets 60 and 40; the Easy test expects 48 and 32.
	/// </summary>
	[Tooltip("Seconds within which the level earns two stars")]
	public float Star2Time;
	[Tooltip("Seconds within which the level earns three stars")]
	public float Star3Time;
}
