using UnityEngine;

// This code is used on the difficulty screen 
public class P_Difficulty : GuiALRORIO<P_Difficulty>
{
	//This is a list of diffulty options a player can select
	public enum Difficulty
	{
		/// <summary>
		/// Unity saves this field by its integer value, so reordering or inserting members changes
		/// which difficulty existing scenes and prefabs hold.
		/// </summary>
		Easy,
		Medium,
		Hard,
		Practise
	}

	//Holds the selected difficulty
	[Tooltip("This is the difficulty the player will select, this determines the time required for stars look in the code you will see four methods and see how it was done")]
	public Difficulty SelectedDifficulty;

	//Called when Easy is selected 
	private void Easy()
	{
		//Sets the varible select diffulty to Easy
		SelectedDifficulty = Difficulty.Easy;
		// Starts the timer
		ALRORIOSingleton<MinuteCounter>.I.canCount = true;
		//Changes the time needed to obtain stars for a level
		ALRORIOSingleton<P_Levels>.I.CurrentLevelGui.Star2Time *= 0.8f;
		// The star times are scaled in place and nothing here resets them, so each call multiplies
		// again: 100 becomes 80, then 64.
		ALRORIOSingleton<P_Levels>.I.CurrentLevelGui.Star3Time *= 0.8f;

		// Loads the selected level
		ALRORIOSingleton<P_Levels>.I.LoadSelectedLevel();
	}

	//Called when Medium is selected 
	private void Medium()
	{
		//Sets the difficulty to medium
		SelectedDifficulty = Difficulty.Medium;
		// Starts the timer
		ALRORIOSingleton<MinuteCounter>.I.canCount = true;
		//Keeps the set times needed to obtain stars and loads the selected level
		ALRORIOSingleton<P_Levels>.I.LoadSelectedLevel();
	}

	//Called when hard is selected 
	private void Hard()
	{
		//Sets the selected difficulty to hard
		SelectedDifficulty = Difficulty.Hard;
		// Starts the timer
		ALRORIOSingleton<MinuteCounter>.I.canCount = true;
		//Changes the time needed to obtain stars for a level
		ALRORIOSingleton<P_Levels>.I.CurrentLevelGui.Star2Time *= 1.1f;
		// Same in-place scaling as Easy: 100 becomes 110, then 121 on a second call.
		ALRORIOSingleton<P_Levels>.I.CurrentLevelGui.Star3Time *= 1.1f;

		// Loads the selected level
		ALRORIOSingleton<P_Levels>.I.LoadSelectedLevel();
	}

	//Called when practise is selected 
	private void Practice()
	{
		//Sets the selected difficulty to practise
		SelectedDifficulty = Difficulty.Practise;
		// Stops the timer
		ALRORIOSingleton<MinuteCounter>.I.canCount = false;
		// Loads the selected level
		ALRORIOSingleton<P_Levels>.I.LoadSelectedLevel();
	}
}
