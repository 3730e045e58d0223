using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

//Plays the engine's part: builds the scene, starts the scripts and presses the buttons typed on its input
public class Program
{
	static List<GameObject> panels = new List<GameObject>();

	/// <summary>
	/// Builds the scene, shows only the main menu and sends Start
	/// </summary>
	public static void Build()
	{
		GameObject.scene.Clear();
		panels.Clear();
		GameObject[] cars = { new GameObject("Car1"), new GameObject("Car2"), new GameObject("Car3") };
		foreach (GameObject car in cars)
		{
			car.AddComponent<CarControl>();
			car.AddComponent<Player>();
		}
		// The array order fixes the indices: index 0 is Car1, and SelectNextVehicle wraps from 2
		// back to 0, since (2 + 1) % 3 is 0.
		new GameObject("Vehicles").AddComponent<VehicleSelection>().PlayableVehicles = cars;
		new GameObject("ReferenceManager").AddComponent<ReferenceManager>();
		new GameObject("GameManager").AddComponent<GameManager>();
		new GameObject("MinuteCounter").AddComponent<MinuteCounter>();
		new GameObject("FollowCamera").AddComponent<CamSmoothFollow>();
		UISprite icon = new GameObject("Speaker").AddComponent<UISprite>();
		icon.spriteName = "SoundOnclick";
		icon.gameObject.AddComponent<P_Speakers>().speakerIcon = icon;
		P_Levels levels = Panel<P_Levels>("Levels");
		levels.mainCamera = new GameObject("MainCamera");
		levels.mainCamera.SetActive(false);
		levels.vehicleSelectionCamera = new GameObject("VehicleSelectionCamera");
		levels.startingPosition = new GameObject("Start").transform;
		// The y coordinate stays 0, so the start reads "(10, 0, 5)" in State.
		levels.startingPosition.position = new Vector3 { x = 10, z = 5 };
		// This is a unit quaternion, since 0.6² + 0.8² = 1.
		levels.startingPosition.rotation = new Quaternion { y = 0.6f, w = 0.8f };
		levels.CurrentLevelGui = new GameObject("Level1").AddComponent<LevelGui>();
		levels.CurrentLevelGui.Star2Time = 60;
		levels.CurrentLevelGui.Star3Time = 40;
		P_RateUsScreen rateUs = Panel<P_RateUsScreen>("RateUs");
		rateUs.androidLink = "market://details?id=racing";
		rateUs.iosLink = "itms-apps://apple.com/app/racing";
		// C# evaluates the receiver before the right-hand side, so panels.Last() here is the
		// VehicleSelection object that Panel just added, and the label sits on that same object.
		Panel<P_VehicleSelection>("VehicleSelection").selectedVehicleText = panels.Last().AddComponent<UILabel>();
		Panel<P_MainMenu>("MainMenu");
		Panel<P_HUD>("HUD");
		Panel<P_Difficulty>("Difficulty");
		Panel<P_Credits>("Credits");
		Panel<P_FaceBook>("FaceBook");
		Panel<P_GameCompletedScreen>("GameCompleted");
		Panel<P_PauseMenu>("PauseMenu");
		Panel<P_Tutorial>("Tutorial");
		// The panel order set here is the order in which State lists the shown panels, for example
		// "MainMenu,FaceBook".
		GuiManager gui = new GameObject("GuiManager").AddComponent<GuiManager>();
		gui.panels = panels.ToArray();
		// Afterwards the main menu is the current panel and no previous panel exists, so a GoBack
		// right away leaves it shown.
		gui.FadeOutAll();
		gui.FadeInAShitTone(P_MainMenu.PT);
		Send("Start");
	}

	/// <summary>
	/// The new object joins both the scene and the panel list, and Panel returns the script it
	/// adds.
	/// </summary>
	static T Panel<T>(string name) where T : MonoBehaviour, new()
	{
		panels.Add(new GameObject(name));
		return panels.Last().AddComponent<T>();
	}

	//Sends the message to every object of the scene
	static void Send(string message)
	{
		// Looping over a copy keeps a handler that creates objects from changing the list
		// mid-loop, and an object made during the send gets no message.
		foreach (GameObject g in GameObject.scene.ToArray())
			g.SendMessage(message);
	}

	/// <summary>
	/// Sends the typed line's message, runs a frame of one second and returns the game's state
	/// </summary>
	public static string Press(string line)
	{
		// "Difficulty Easy" gives a target and a method with no argument. A single word, an
		// unknown object, a fourth word or an unknown third object each return the usage text
		// instead.
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		GameObject target = words.Length > 1 ? GameObject.Find(words[0]) : null;
		GameObject value = words.Length > 2 ? GameObject.Find(words[2]) : null;
		if (target == null || words.Length > 3 || (words.Length == 3 && value == null))
			return "Type: Object Method [Object], say: Difficulty Easy";
		// A method that no script on the target has does nothing, yet the frame below still runs.
		target.SendMessage(words[1], value);
		// Each press therefore adds exactly one second to a counting timer, so "Difficulty Easy"
		// gives "timer on 1s".
		Time.deltaTime = 1;
		Send("Update");
		Send("LateUpdate");
		return State();
	}

	/// <summary>
	/// The game's state in one line
	/// </summary>
	public static string State()
	{
		LevelGui level = ALRORIOSingleton<P_Levels>.I.CurrentLevelGui;
		MinuteCounter timer = ALRORIOSingleton<MinuteCounter>.I;
		VehicleSelection vehicles = ALRORIOSingleton<VehicleSelection>.I;
		GameObject selected = vehicles.SelectedVehicle;
		// With no panel shown, the line starts "shown:  |".
		return "shown: " + string.Join(",", panels.Where(p => p.activeSelf).Select(p => p.name))
			+ " | " + ALRORIOSingleton<P_Difficulty>.I.SelectedDifficulty + " stars " + level.Star2Time + "/" + level.Star3Time
			+ " | timer " + (timer.canCount ? "on " : "off ") + timer.seconds + "s"
			+ " | on show " + vehicles.PlayableVehicles[vehicles.currentVehicleIndex].name + " \"" + ALRORIOSingleton<P_VehicleSelection>.I.selectedVehicleText.text
			+ "\" | selected " + selected.name + " at " + selected.transform.position + " input " + selected.GetComponent<CarControl>().readUserInput + " paused " + selected.GetComponent<Player>().paused
			+ " | camera " + ALRORIOSingleton<CamSmoothFollow>.I.transform.position
			+ " | volume " + AudioListener.volume + " " + ALRORIOSingleton<P_Speakers>.I.speakerIcon.spriteName
			+ " | rated " + ALRORIOSingleton<P_RateUsScreen>.I.hasBeenRated;
	}

	static void Main()
	{
		Build();
		Console.WriteLine(State());
		string line;
		// The loop ends when ReadLine returns null at the end of input.
		while ((line = Console.ReadLine()) != null)
			Console.WriteLine(Press(line));
	}
}
