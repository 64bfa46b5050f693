using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a fresh launch would: its own empty PlayerPrefs file, the scripts' statics as
/// they were when the game was loaded, an empty scene. Scenes are the example's.
/// </summary>
public abstract class GameTest
{
	static readonly string prefs = Path.Combine(Path.GetTempPath(), "game-tests-playerprefs.txt");
	static Dictionary<FieldInfo, object> statics;

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		File.Delete(prefs);
		Launch();
	}

	/// <summary>A new launch on the same PlayerPrefs file: the statics as loaded, an empty scene.</summary>
	protected static void Launch()
	{
		var fields = typeof(Controller).Assembly.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.Where(f => !f.IsLiteral && !f.IsInitOnly);
		if (statics == null) statics = fields.ToDictionary(f => f, f => f.GetValue(null));
		foreach (var pair in statics) pair.Key.SetValue(null, pair.Value);
		Engine.Reset();
		UnityEngine.Random.InitState(1);
	}

	/// <summary>Boots and runs until the main menu is up.</summary>
	protected static void Boot()
	{
		Scenes.Boot();
		Engine.Run(4.1f);
	}

	/// <summary>Boots, loads the race in a mode and taps to start.</summary>
	protected static GameObject Race(int gamemode)
	{
		Boot();
		Canvas_GameMode.gamemode = gamemode;
		Engine.LoadLevel("Levels");
		Engine.Frame();
		Tap();
		var player = Find("Player");
		player.transform.position = new Vector3(8, 0, 0);
		return player;
	}

	/// <summary>A tap on the screen for one frame, as starts play.</summary>
	protected static void Tap()
	{
		Input.SetMouseButton(true);
		Engine.Frame();
		Input.SetMouseButton(false);
	}

	/// <summary>Runs frames until the condition holds, for at most the seconds given.</summary>
	protected static void RunUntil(Func<bool> condition, float seconds = 60)
	{
		for (int frame = 0; frame < seconds * 60 && !condition(); frame++) Engine.Frame();
		Assert.True(condition());
	}

	protected static GameObject Make(GameObject prefab, float x, float z)
	{
		var clone = UnityEngine.Object.Instantiate(prefab);
		clone.transform.position = new Vector3(x, 0, z);
		return clone;
	}

	protected static GameObject Find(string name) => GameObject.Find(name);
	protected static T Get<T>(string name) where T : Component => Find(name).GetComponent<T>();
	protected static string Label(string name) => Get<Text>(name).text;

	/// <summary>Calls what the button would call, then runs a frame.</summary>
	protected static void Press<T>(string name, Action<T> handler) where T : Component
	{
		handler(Get<T>(name));
		Engine.Frame();
	}

	/// <summary>What the stand-ins and scripts print while the action runs.</summary>
	protected static string Printed(Action action)
	{
		var output = Console.Out;
		var printed = new StringWriter();
		Console.SetOut(printed);
		try { action(); }
		finally { Console.SetOut(output); }
		return printed.ToString();
	}

	protected static List<AudioClip> Sounds => Get<AudioSource>("Audio_Controller").clipsPlayed;
}
