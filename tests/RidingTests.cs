/*
 * Runs the level setup and the riding itself through the shared test base. Load stops before the
 * tap that starts play, so the setup can be checked while play waits. Race adds the tap and places
 * the player at x 8, and the riding tests drive steering, turbo, timers and pause through Input
 * and the gameplay canvas. Each test then reads Player, Controller and timer statics, or object
 * positions in the scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RidingTests : GameTest
{
	static void Load(int gamemode)
	{
		Boot();
		Canvas_GameMode.gamemode = gamemode;
		Engine.LoadLevel("Levels");
		Engine.Frame();
	}

	/// <summary>
	/// All Level sections in the scene. Each one lists the blocks of its level.
	/// </summary>
	static Level[] Sections => Object.FindObjectsOfType<Level>();

	[Fact]
	public void J12_Race_setup_makes_the_level_section_and_the_next_ahead_keeps_one_sky_and_waits_for_a_tap()
	{
		// In mode 1 the saved level picks the section. Setup makes it and the next section 300
		// further along, and shows exactly the sky that matches Canvas_City.time.
		PlayerPrefs.SetInt("level", 6);
		Load(1);
		Assert.Null(Find("Level_Start"));
		var first = Sections.First();
		Assert.DoesNotContain(Scenes.sections[1], first.level);
		Assert.Equal(2, Sections.Length);
		Assert.Equal(300, Sections.Last().transform.position.z);
		Assert.Equal(new[] { "SkyBox_0" + Canvas_City.time }, Enumerable.Range(1, 3).Select(n => "SkyBox_0" + n).Where(name => Find(name) != null));
		// Play waits for a tap: after 1 s no distance has been counted, and one frame with the
		// button down starts play and removes the tutorial.
		Engine.Run(1);
		Assert.False(Controller.can_play);
		Assert.Equal(0, Distance_Controller.distance);
		Input.SetMouseButton(true);
		Engine.Frame();
		Assert.True(Controller.can_play);
		Assert.Null(Find("Tutorial"));

		// Moving the player to z 1200 removes the first section and leaves only sections beyond z
		// 300.
		Find("Player").transform.position = new Vector3(8, 0, 1200);
		Engine.Frame();
		Assert.True(first == null);
		Assert.All(Sections, s => Assert.True(s.transform.position.z > 300));
	}

	[Fact]
	public void J12_Other_modes_make_the_section_of_the_city_and_the_sky_of_the_time()
	{
		// In modes other than 1, the city picks the section and the time picks the sky, so time 3
		// shows SkyBox_03 alone.
		Canvas_City.city = 3;
		Canvas_City.time = 3;
		Load(2);
		Assert.DoesNotContain(Scenes.sections[2], Sections.First().level);
		Assert.NotNull(Find("SkyBox_03"));
		Assert.Null(Find("SkyBox_01"));
	}

	[Fact]
	public void J13_Riding_speeds_up_steers_by_tilt_buttons_or_mouse_and_the_lights_and_camera_follow()
	{
		var player = Race(3);
		// One second brings the speed to 50. A tilt of 0.1 then moves the bike about 14 in x each
		// second.
		Engine.Run(1);
		Assert.Equal(50, Player.speed_actual, 0);
		float x = player.transform.position.x;
		Input.acceleration = new Vector3(0.1f, 0, 0);
		Engine.Run(1);
		Assert.Equal(x + 14, player.transform.position.x, 0);
		Input.acceleration = Vector3.zero;

		// With the button layout, holding Turn_Left moves about −35 in x a second. Mouse X of 0.1
		// counts only while the editor flag is set, and gives about +18.
		Controller.controls = 1;
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Turn_Left());
		x = player.transform.position.x;
		Engine.Run(1);
		Assert.Equal(x - 35, player.transform.position.x, 0);
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Not_Turn_Left());
		var player_script = player.GetComponent<Player>();
		player_script.editor = true;
		Input.SetAxis("Mouse X", 0.1f);
		x = player.transform.position.x;
		Engine.Run(1);
		Assert.Equal(x + 18, player.transform.position.x, 0);
		Input.SetAxis("Mouse X", 0);
		player_script.editor = false;
		player.transform.position = new Vector3(8, 0, player.transform.position.z);

		// Braking lights the brake lamp, and holding S shows the turbo with the camera trailing at
		// 4 to 4.2.
		Assert.False(Get<Renderer>("Braking_Light").enabled);
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Braking());
		Assert.True(Get<Renderer>("Braking_Light").enabled);
		Input.SetKey(KeyCode.S, true);
		Engine.Run(1);
		Assert.True(Get<Renderer>("Turbo").enabled);
		Assert.InRange(Find("MainCamera").GetComponent<CameraPoint>().distance, 4, 4.2f);
		// Camera position 1 is saved and puts the camera at height 10.8.
		Press<Camera_Position>("Button_Camera", c => c.Change_Camera());
		Assert.Equal((1, 10.8f), (PlayerPrefs.GetInt("camera_position"), Find("MainCamera").transform.position.y));
		// Once the speed reaches 140, a further second with turbo brings it to about 180.
		RunUntil(() => Player.speed_actual >= 140, 15);
		Engine.Run(1);
		Assert.InRange(Player.speed, 179.9f, 182);
	}

	[Fact]
	public void J13_Lane_limits_hold_the_bike_between_minus_23_and_28()
	{
		var player = Race(3);
		// Steering hard each way meets the walls at exactly 28 and −23.
		Input.acceleration = new Vector3(0.5f, 0, 0);
		Engine.Run(1);
		Assert.Equal(28, player.transform.position.x);
		Input.acceleration = new Vector3(-0.5f, 0, 0);
		Engine.Run(1.5f);
		Assert.Equal(-23, player.transform.position.x);
	}

	[Fact]
	public void J13_Turbo_ramps_to_40_in_a_third_of_a_second_and_drains_to_0()
	{
		Race(3);
		// Both ranges fit a change of about 120 a second: 0.2 × 120 = 24 up, and 40 − 24 = 16
		// down. The turbo stops at 40 and at 0.
		Input.SetKey(KeyCode.S, true);
		Engine.Run(0.2f);
		Assert.InRange(Player.speed_turbo, 21, 25);
		Engine.Run(0.5f);
		Assert.InRange(Player.speed_turbo, 40, 42);
		Input.SetKey(KeyCode.S, false);
		Engine.Run(0.2f);
		Assert.InRange(Player.speed_turbo, 16, 18);
		Engine.Run(0.5f);
		Assert.Equal(0, Player.speed_turbo);
	}

	[Fact]
	public void J17_Timers_count_down_from_40_and_at_0_stop_play_for_the_times_up_screen()
	{
		Race(3);
		Engine.Run(1.05f);
		// Both timers start at 40 and lose 1 a second. The label shows one decimal, and the
		// Time_Good clip plays above 10 while Time_Bad plays at 10.
		Assert.Equal((39, 39), (Timer_Controller.time, Timer_Mission_Controller.time), (a, b) => System.Math.Abs(a.Item1 - b.Item1) < 0.05 && System.Math.Abs(a.Item2 - b.Item2) < 0.05);
		Assert.Equal("39.0", Label("Timer"));
		Assert.True(Get<Animation>("Timer").IsPlaying("Time_Good"));
		Timer_Controller.time = 10;
		Engine.Run(0.15f);
		Assert.True(Get<Animation>("Timer").IsPlaying("Time_Bad"));

		// Running out stops play and sets timesup. About a second later exactly one
		// Canvas_Continue appears, the times-up one.
		Timer_Controller.time = 0.05f;
		Timer_Mission_Controller.time = 0.05f;
		Engine.Run(0.25f);
		Assert.False(Controller.can_play);
		Assert.True(Timer_Controller.timesup);
		Engine.Run(1);
		Assert.Single(Object.FindObjectsOfType<Canvas_Continue>());
		Assert.NotNull(Find("Canvas_Continue_TimesUp(Clone)"));
	}

	[Fact]
	public void J17_Mode_1_keeps_only_the_mission_timer()
	{
		// Mode 1 removes the main timer and shows only the mission timer.
		Race(1);
		Engine.Run(1.05f);
		Assert.Null(Find("Timer"));
		Assert.Equal("39.0", Label("Timer_Mission"));
	}

	[Fact]
	public void J20_Pause_freezes_play_until_Play_and_the_pause_menu_restarts_or_leaves()
	{
		var player = Race(3);
		Engine.Run(1);
		// Escape pauses with a time scale of 0 and stops the bike's audio. A further Escape does
		// not add a second pause menu, and nothing moves until Play.
		Engine.PressKey(KeyCode.Escape);
		Assert.Equal((0f, true, false), (Time.timeScale, Controller.paused, Controller.can_play));
		Assert.False(player.GetComponent<AudioSource>().isPlaying);
		float z = player.transform.position.z, timer = Timer_Controller.time;
		Engine.Run(1);
		Engine.PressKey(KeyCode.Escape);
		Assert.Single(Object.FindObjectsOfType<Canvas_Pause>());
		Assert.Equal((z, timer), (player.transform.position.z, Timer_Controller.time));
		Press<Canvas_Pause>("Canvas_Pause(Clone)", p => p.Play());
		Assert.Equal((1f, false, true), (Time.timeScale, Controller.paused, Controller.can_play));
		Assert.True(player.transform.position.z > z);

		// The siren press saves 1 and sets the gameplay canvas's audio volume to 0. The turn
		// buttons set and clear the turning flag.
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Siren());
		Assert.Equal((1, 0f), (PlayerPrefs.GetInt("siren"), Get<AudioSource>("Canvas_GamePlay(Clone)").volume));
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Turn_Right());
		Assert.True(Player.turning_right);
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Not_Turn_Right());
		Assert.False(Player.turning_right);

		// After a crash, Play from the pause menu must not bring play back. MainMenu loads the
		// menu level with time running and the pause cleared.
		Make(Scenes.vehicles[0], 8, player.transform.position.z + 15).GetComponent<Vehicle>().speed = 0;
		RunUntil(() => Player.crashed, 5);
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Pause());
		Press<Canvas_Pause>("Canvas_Pause(Clone)", p => p.Play());
		Assert.False(Controller.can_play);
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Pause());
		Press<Canvas_Pause>("Canvas_Pause(Clone)", p => p.MainMenu());
		Assert.Equal(("MainMenu", 1f, false), (Engine.loadedLevel, Time.timeScale, Controller.paused));
	}
}
