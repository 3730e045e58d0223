/*
 * Each test case gets a fresh scene and an empty save file from the constructor, because xUnit
 * creates a new instance for every case. The tests press the same typed lines as the console and
 * match parts of the one-line state. Since the scene, the time and the platform are static,
 * parallel tests would overwrite each other.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

//The engine stand-in is static: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

//One test a job of shared/JOBS.md, pressing buttons on the example's scene
public class JobTests
{
	public JobTests()
	{
		// The RateUs test writes the rating flag to this file, and without the delete other tests
		// would read "rated 1".
		File.Delete("PlayerPrefs.txt");
		Program.Build();
	}

	/// <summary>
	/// The factor scales the 60/40 star times; for example, Easy expects "Easy stars 48/32". The
	/// Practice button is expected to show "Practise" and leave the timer off at 0s, while the
	/// others count the one frame.
	/// </summary>
	[Theory]
	[InlineData("Easy", "Easy", 0.8f, "on 1s")]
	[InlineData("Medium", "Medium", 1f, "on 1s")]
	[InlineData("Hard", "Hard", 1.1f, "on 1s")]
	[InlineData("Practice", "Practise", 1f, "off 0s")]
	public void Difficulty_SetsStarTimesAndTimerAndLoadsTheLevel(string button, string difficulty, float factor, string timer)
	{
		string state = Program.Press("Difficulty " + button);
		Assert.StartsWith("shown: HUD | " + difficulty + " stars " + 60 * factor + "/" + 40 * factor + " | timer " + timer, state);
		Assert.Contains("selected Car1 at (10, 0, 5) input True", state);
	}

	[Fact]
	public void CreditsBack_GoesBackToThePanelShownBefore()
	{
		// Right after Build only the main menu has been shown, so Back must still leave it alone
		// on screen.
		Assert.StartsWith("shown: MainMenu |", Program.Press("Credits Back"));
		Program.Press("GuiManager FadeInAShitTone Credits");
		Assert.StartsWith("shown: MainMenu |", Program.Press("Credits Back"));
	}

	[Theory]
	[InlineData("GameCompleted MainMenu")]
	[InlineData("Tutorial Continue")]
	public void BackToMainMenu_HidesEveryOtherPanel(string button)
	{
		// Showing the HUD first proves the button hides panels other than its own.
		Program.Press("GuiManager FadeInAShitTone HUD");
		Program.Press("GuiManager FadeInAShitTone " + button.Split(' ')[0]);
		Assert.StartsWith("shown: MainMenu |", Program.Press(button));
	}

	[Fact]
	public void PauseMenu_ContinueAndMainMenu()
	{
		Program.Press("Difficulty Medium");
		Program.Press("GuiManager FadeInAShitTone PauseMenu");
		// The test pauses the selected vehicle's Player directly, through ReferenceManager.
		ALRORIOSingleton<ReferenceManager>.I.player.paused = true;
		Assert.StartsWith("shown: HUD |", Program.Press("PauseMenu Continue"));
		Assert.Contains("input True paused False", Program.State());
		ALRORIOSingleton<ReferenceManager>.I.player.paused = true;
		// Leaving from the pause menu is expected to reset the timer, keep the Medium star times
		// of 60/40 and disable input.
		string state = Program.Press("PauseMenu MainMenu");
		Assert.StartsWith("shown: MainMenu | Medium stars 60/40 | timer off 0s", state);
		Assert.Contains("input False paused False", state);
	}

	[Theory]
	[InlineData(RuntimePlatform.LinuxPlayer, "market://details?id=racing")]
	[InlineData(RuntimePlatform.IPhonePlayer, "itms-apps://apple.com/app/racing")]
	public void RateUs_NoSavesNothingAndYesSavesTheFlagAndOpensTheStore(RuntimePlatform platform, string link)
	{
		Program.Press("GuiManager FadeInAShitTone RateUs");
		Assert.StartsWith("shown: HUD |", Program.Press("RateUs NoToRateApp"));
		Assert.False(PlayerPrefs.HasKey("RatedBefore"));
		// The platform decides which store link OpenURL should print.
		Application.platform = platform;
		// Console output is captured so the printed OpenURL line can be compared, and it is
		// restored before the asserts run.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		string state = Program.Press("RateUs YesToRateApp");
		Console.SetOut(console);
		Assert.Equal("OpenURL " + link, output.ToString().Trim());
		Assert.StartsWith("shown: HUD |", state);
		Assert.Contains("input True", state);
		// The rebuilt scene has to read the flag back from the saved file, and no delete runs
		// within the test.
		Program.Build();
		Assert.EndsWith("rated 1", Program.State());
	}

	[Fact]
	public void Speaker_TogglesAllSoundOffAndOn()
	{
		Assert.EndsWith("volume 0 SoundOffclick | rated 0", Program.Press("Speaker ToggleSpeaker"));
		Assert.EndsWith("volume 1 SoundOnclick | rated 0", Program.Press("Speaker ToggleSpeaker"));
	}

	[Fact]
	public void VehicleSelection_SelectNextAndLoadLevels()
	{
		// The label reads "Selected" only while the chosen vehicle is on show. Two Next presses go
		// from index 1 to 2, then wrap to 0, showing Car1.
		Assert.Contains("on show Car1 \"Selected\"", Program.State());
		Assert.Contains("on show Car2 \"Select\"", Program.Press("VehicleSelection Next"));
		Assert.Contains("on show Car2 \"Selected\" | selected Car2", Program.Press("VehicleSelection SelectVehicle"));
		Program.Press("VehicleSelection Next");
		Assert.Contains("on show Car1 \"Select\"", Program.Press("VehicleSelection Next"));
		string state = Program.Press("VehicleSelection LoadLevels");
		P_Levels levels = ALRORIOSingleton<P_Levels>.I;
		Assert.True(levels.mainCamera.activeSelf && !levels.vehicleSelectionCamera.activeSelf);
		Assert.Equal(levels.startingPosition.rotation, GameObject.Find("Car2").transform.rotation);
		Assert.StartsWith("shown: Levels |", state);
		// Car2 stands at the start but takes no input yet. The camera already shows (10, 0, 5)
		// because LateUpdate copied its target's position in the same frame.
		Assert.Contains("selected Car2 at (10, 0, 5) input False paused False | camera (10, 0, 5)", state);
		Assert.Contains("input True", Program.Press("VehicleSelection EnableSelectedVehicle"));
	}

	[Fact]
	public void FaceBook_IsShownAndHiddenLikeTheOthers()
	{
		// FadeInAShitTone hides nothing, so FaceBook appears next to the main menu.
		Assert.StartsWith("shown: MainMenu,FaceBook |", Program.Press("GuiManager FadeInAShitTone FaceBook"));
		Assert.StartsWith("shown:  |", Program.Press("GuiManager FadeOutAll"));
	}
}
