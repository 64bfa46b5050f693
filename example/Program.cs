// The start: does the engine's part (Scenes builds the scenes, Engine runs the frames) and presses
// what a player would press along the main path, printing what the game shows after each step.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main()
	{
		Engine.Reset();
		// A fixed seed gives every run the same random choices, so the printed steps repeat from
		// run to run.
		UnityEngine.Random.InitState(3);
		Scenes.Boot();
		// One frame runs Start on the objects that Boot made, before their values are printed.
		Engine.Frame();
		Step("boot", $"coins {Controller.money}, bike {Controller.player_object}, level {Controller.level}, music {(Controller.music == 0 ? "on" : "off")}");
		// At 1/60 s a frame, 4.1 seconds is 246 frames; the step after it shows which scene is
		// loaded by then.
		Engine.Run(4.1f);
		Step("main menu", $"scene {Engine.loadedLevel}, Controller and Audio_Controller kept: {Find("Controller") != null && Find("Audio_Controller") != null}");

		Engine.Run(1.1f);
		// Find gives null when no daily bonus canvas was made, so both cases are handled.
		var bonus = Find("DailyBonus_Button_01");
		if (bonus != null)
		{
			bonus.GetComponent<DailyBonus_Button_Get>().Get();
			Engine.Frame();
			Step("daily bonus", $"slot 1 claimed, coins {Label("Money")}");
			Find("Canvas_DailyBonus(Clone)").GetComponent<Canvas_DailyBonus>().Close();
		}
		else
			Step("daily bonus", "not shown today");

		Press<Canvas_Main_Menu>("Canvas_Main_Menu(Clone)", m => m.Play_01());
		Step("garage", $"bike {Controller.player_object}, top speed {Find("Slider_TopSpeed").GetComponent<Slider>().value:F2}");
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Right());
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Right());
		Step("browse", $"bike {Controller.player_object}, top speed {Find("Slider_TopSpeed").GetComponent<Slider>().value:F2}");
		Press<Button_TopSpeed>("Button_TopSpeed", b => b.Increase());
		Step("upgrade", $"top speed {Controller.player_object_03_topspeed:F2} of {Controller.player_object_03_topspeed_max:F2}, saved {PlayerPrefs.GetFloat("player_object_03_topspeed"):F2}");
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Colors());
		Press<Button_Colors>("Button_Colors_02", b => b.Set());
		Step("colour", $"bike 3 colour {PlayerPrefs.GetInt("player_object_03_color")}, body shows {Find("Body").GetComponent<Renderer>().material.mainTexture?.name}, camera at {Find("MainCamera").transform.position}");
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Motos());
		if (Find("Locker_Moto_03") != null)
		{
			Press<Button_Locker_Motos>("Locker_Moto_03", l => l.Unlock());
			Step("unlock bike 3", $"coins {Controller.money}, saved flag {PlayerPrefs.GetInt("locker_moto_03")}, lock shown {Find("Locker_Moto_03") != null}");
		}
		else
			Step("unlock bike 3", "already unlocked");
		Press<Button_Locker_Motos>("Locker_Moto_10", l => l.Unlock());
		// In Scenes the lock for bike 10 costs (10 - 2) * 10000 = 80000; the step shows whether
		// the shop opened and whether the lock stayed.
		Step("unlock bike 10", $"coins {Controller.money}, price 80000, shop open {Find("Canvas_Shop(Clone)") != null}, lock shown {Find("Locker_Moto_10") != null}");
		Press<Canvas_Shop>("Canvas_Shop(Clone)", s => s.Close());

		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Next());
		Press<Button_GameMode>("Button_GameMode_02", b => b.Click());
		Press<Canvas_GameMode>("Canvas_GameMode(Clone)", g => g.Next());
		Press<Button_City>("Button_City_01", b => b.Click());
		Press<Button_Time>("Button_Time_02", b => b.Click());
		Step("city", $"mode {Canvas_GameMode.gamemode}, city {Canvas_City.city}, time {Canvas_City.time}, saved {PlayerPrefs.GetInt("city")}/{PlayerPrefs.GetInt("time")}");
		// Back returns to the game mode canvas, then mode 1 is picked and Next pressed again; the
		// step prints whether the loading canvas appeared.
		Press<Canvas_City>("Canvas_City(Clone)", c => c.Back());
		Press<Button_GameMode>("Button_GameMode_01", b => b.Click());
		Press<Canvas_GameMode>("Canvas_GameMode(Clone)", g => g.Next());
		Step("loading", $"mode {Canvas_GameMode.gamemode}, loading shown {Find("Canvas_Loading(Clone)") != null}");
		Engine.Run(1.1f);
		Step("race", $"scene {Engine.loadedLevel}, level {Controller.level}, goal {Distance_Controller.distance_to_finish} m, section {Find("Level") != null}, route {Canvas_GameMode.way}");

		// Holding the mouse button for exactly one frame acts as a single tap.
		Input.SetMouseButton(true);
		Engine.Frame();
		Input.SetMouseButton(false);
		Step("tap", $"playing {Controller.can_play}");
		Ride(3);
		// S is held for one second of riding, and the turbo speed is read while it is still down.
		Input.SetKey(KeyCode.S, true);
		Ride(1);
		Step("turbo", $"speed {Player.speed:F0}, turbo {Player.speed_turbo:F0}");
		Input.SetKey(KeyCode.S, false);
		Ride(2);
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Pause());
		// The distance is read before a second of paused frames, so the step can show whether it
		// stayed the same.
		float distance = Distance_Controller.distance;
		Engine.Run(1);
		Step("pause", $"time scale {Time.timeScale}, distance held {Distance_Controller.distance == distance}");
		Press<Canvas_Pause>("Canvas_Pause(Clone)", p => p.Play());
		Step("resume", $"playing {Controller.can_play}");
		// Rides one second at a time for at most 60 seconds, stopping as soon as the score table
		// canvas exists.
		for (int second = 0; second < 60 && Find("Canvas_ScoreTable(Clone)") == null; second++) Ride(1);
		Engine.Run(0.5f);

		Step("score table", $"total {Label("ScoreTable_Total")}, record {Label("ScoreTable_Record")}, coins {Controller.money}");
		Press<Canvas_ScoreTable>("Canvas_ScoreTable(Clone)", s => s.MainMenu());
		Engine.Run(0.5f);
		Step("main menu", $"scene {Engine.loadedLevel}, coins {Label("Money")}, saved coins {PlayerPrefs.GetInt("money")}");
	}

	/// <summary>Rides for some seconds: tilts toward a checkpoint ahead, else toward the free lane at
	/// x = 8, and takes Continue if a crash stops the race.</summary>
	static void Ride(float seconds)
	{
		// score and timer hold the previous frame's values, so each change is printed once, on the
		// frame it happens.
		int score = Controller.score;
		float timer = Timer_Mission_Controller.time;
		// At 60 frames per second, seconds * 60 frames cover the asked time; Ride(3) runs 180
		// frames.
		for (int frame = 0; frame < seconds * 60; frame++)
		{
			var player = Find("Player");
			var checkpoint = Find("Timer_CheckPoint(Clone)");
			// Steer toward the checkpoint only while it is still ahead in z; once it is passed, or
			// when none exists, aim for x = 8.
			float target = checkpoint != null && checkpoint.transform.position.z > player.transform.position.z ? checkpoint.transform.position.x : 8;
			// Tilt is the lateral gap over 10, kept within -0.5 to 0.5: from x = 0 toward 8 gives
			// 0.8, clamped to 0.5; from x = 6 it gives 0.2.
			Input.acceleration = new Vector3(Math.Clamp((target - player.transform.position.x) / 10, -0.5f, 0.5f), 0, 0);
			Engine.Frame();
			if (Controller.score != score) Step("score", $"{score} -> {Controller.score} (multiplier {Times_Controller.times})");
			// A timer gain of more than one second within one frame is taken as time added by a
			// checkpoint.
			if (Timer_Mission_Controller.time > timer + 1) Step("checkpoint", $"timer {timer:F1} -> {Timer_Mission_Controller.time:F1}");
			// finish_line says whether the line existed on the last frame, so its appearance is
			// reported only once.
			if (Find("FinishLine(Clone)") != null && !finish_line) Step("finish line", $"made {Find("FinishLine(Clone)").transform.position.z - player.transform.position.z:F0} ahead");
			finish_line = Find("FinishLine(Clone)") != null;
			score = Controller.score;
			timer = Timer_Mission_Controller.time;
			var again = Find("Canvas_Continue_Crashed(Clone)");
			if (again != null)
			{
				// One frame runs before the offer is printed, and one after Continue so its effect
				// on the timer and on can_play shows.
				Engine.Frame();
				Step("crash", $"continue offered, timer {Timer_Mission_Controller.time:F1}");
				again.GetComponent<Canvas_Continue>().Continue();
				Engine.Frame();
				Step("continue", $"timer {Timer_Mission_Controller.time:F1}, playing {Controller.can_play}");
				// The timer is read again after Continue, so that change is not reported as a
				// checkpoint on the next frame.
				timer = Timer_Mission_Controller.time;
			}
		}
		Step("riding", $"distance {Label("Distance")}, left {Label("Mission_Distance_Left")}, x {Find("Player").transform.position.x:F1}, speed {Player.speed:F0}, timer {Label("Timer_Mission")}");
	}

	/// <summary>
	/// Static, so it lasts between Ride calls and a finish line already seen is not reported again.
	/// </summary>
	static bool finish_line;

	/// <summary>
	/// Finds the object by name, calls the handler on its T component, then runs one frame so
	/// whatever the handler made or changed is started before the next look-up; the object must
	/// exist.
	/// </summary>
	static void Press<T>(string name, Action<T> handler) where T : Component
	{
		handler(Find(name).GetComponent<T>());
		Engine.Frame();
	}

	static GameObject Find(string name) => GameObject.Find(name);
	static string Label(string name) => Find(name).GetComponent<Text>().text;
	/// <summary>
	/// Pads the step name to 15 characters, so the values line up in one column.
	/// </summary>
	static void Step(string step, string shows) => Console.WriteLine($"{step,-15} {shows}");
}
