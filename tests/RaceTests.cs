/*
 * Runs races through the shared test base: boot, load the level in a game mode, tap, and place the
 * player at x 8. Tests move pickups or place a parked vehicle in front of the player to cause
 * touches and crashes. They then read the Controller statics and timers. Crashing and continuing
 * go through Canvas_Continue, whose time-out, Close or second crash leads to the score table.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests : GameTest
{
	static void Crash(GameObject player)
	{
		// A vehicle 15 ahead in the player's lane, with speed 0, is hit within 5 s. The extra 1.1
		// s gives the crash time to bring up its screen.
		Make(Scenes.vehicles[0], player.transform.position.x, player.transform.position.z + 15).GetComponent<Vehicle>().speed = 0;
		RunUntil(() => Player.crashed, 5);
		Engine.Run(1.1f);
	}

	[Fact]
	public void J15_Stars_add_by_the_multiplier_and_a_checkpoint_adds_10_s_to_both_timers()
	{
		var player = Race(3);
		// Puts the pickup 10 ahead of the player and waits up to 2 s until touching it destroys
		// it.
		void Touch(string name)
		{
			var pickup = Find(name);
			pickup.transform.position = player.transform.position + new Vector3(0, 0, 10);
			RunUntil(() => pickup == null, 2);
		}
		// A star adds 10. After the times power-up the multiplier is 2, and the big star raises
		// the score from 10 to 110, so it is worth 50 before the multiplier.
		Touch("Star");
		Assert.Equal(10, Controller.score);
		Touch("PowerUp_Times");
		Assert.Equal(2, Times_Controller.times);
		Touch("Star_Big");
		Assert.Equal(110, Controller.score);

		// From 5999 the next frame passes 6000, which spawns a checkpoint 390 to 400 ahead of the
		// player.
		Distance_Controller.distance = 5999;
		RunUntil(() => Find("Timer_CheckPoint(Clone)") != null, 1);
		var checkpoint = Find("Timer_CheckPoint(Clone)");
		Assert.InRange(checkpoint.transform.position.z - player.transform.position.z, 390, 400);
		Engine.Frame();
		player.transform.position = new Vector3(checkpoint.transform.position.x, 0, player.transform.position.z);
		float timer = 0, mission = 0;
		RunUntil(() =>
		{
			// The timers are kept from the last frame in which the checkpoint still existed, so
			// the difference is the 10 s bonus less about one frame of countdown.
			if (checkpoint != null) (timer, mission) = (Timer_Controller.time, Timer_Mission_Controller.time);
			return checkpoint == null;
		}, 5);
		Assert.InRange(Timer_Controller.time - timer, 9.85f, 10.05f);
		Assert.InRange(Timer_Mission_Controller.time - mission, 9.85f, 10.05f);
	}

	[Fact]
	public void J16_Race_figures_grow_by_their_rules_and_each_race_starts_from_zero()
	{
		var player = Race(3);
		Canvas_GameMode.way = 2;
		Input.SetKey(KeyCode.S, true);
		RunUntil(() => Player.speed > 110, 10);
		float distance = Distance_Controller.distance, highspeed = HighSpeed_Controller.highspeed;
		Engine.Frame();
		// Distance grows by speed × frame time / 2 and high speed by speed / 6 × frame time. The
		// label still shows the value from before the frame.
		Assert.Equal(distance + Player.speed * Engine.frame_time / 2, Distance_Controller.distance, 3);
		Assert.Equal(highspeed + Player.speed / 6 * Engine.frame_time, HighSpeed_Controller.highspeed, 3);
		Assert.Equal(distance.ToString("f1"), Label("Distance"));
		Assert.Equal(0, WrongWay_Controller.wrongway);
		// At x −10 the bike counts as going the wrong way when the route is 2. Both the wrong-way
		// and high-speed panels slide in to x 72.
		player.transform.position = new Vector3(-10, 0, player.transform.position.z);
		Engine.Run(1);
		Assert.True(WrongWay_Controller.wrongway > 0);
		Assert.Equal(72, Get<RectTransform>("WrongWay_Panel").anchoredPosition.x);
		Assert.Equal(72, Get<RectTransform>("HighSpeed_Panel").anchoredPosition.x);
		Controller.score = 300;

		Input.SetKey(KeyCode.S, false);
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Pause());
		// Restart must return distance, score, high speed and wrong-way to zero, and the label to
		// "0.0".
		Press<Canvas_Pause>("Canvas_Pause(Clone)", p => p.Restart());
		Engine.Run(1.1f);
		Assert.Equal((0f, 0, 0f, 0f), (Distance_Controller.distance, Controller.score, HighSpeed_Controller.highspeed, WrongWay_Controller.wrongway));
		Assert.Equal("0.0", Label("Distance"));
	}

	[Fact]
	public void J18_Mission_shows_the_distance_left_makes_the_finish_line_and_ends_at_it()
	{
		var player = Race(1);
		Assert.Equal(1000, Distance_Controller.distance_to_finish);
		Engine.Run(1);
		float left = Distance_Controller.distance_left;
		Engine.Run(1);
		// Distance left is 1000 minus distance. The progress bike sits at distance × 360 / 1000,
		// so 500 m puts it at x 180.
		Assert.Equal(1000 - Distance_Controller.distance, Distance_Controller.distance_left, 3);
		Assert.True(Distance_Controller.distance_left < left);
		Assert.Equal(Distance_Controller.distance_left.ToString("f0") + " m", Label("Mission_Distance_Left"));
		Assert.Equal(Distance_Controller.distance * 360 / 1000, Get<RectTransform>("Mission_Moto").anchoredPosition.x, 3);

		// The finish line appears once distance reaches about 833 m, 590 to 601 ahead. Reaching it
		// stops play, and the score table follows within 0.3 s.
		RunUntil(() => Find("FinishLine(Clone)") != null);
		Assert.InRange(Distance_Controller.distance, 833.3f, 840);
		Assert.InRange(Find("FinishLine(Clone)").transform.position.z - player.transform.position.z, 590, 601);
		RunUntil(() => Find("Finish_Flag(Clone)") != null);
		Assert.False(Controller.can_play);
		Assert.True(player.transform.position.z >= Find("FinishLine(Clone)").transform.position.z - 5);
		Engine.Run(0.3f);
		Assert.NotNull(Find("Canvas_ScoreTable(Clone)"));
	}

	[Fact]
	public void J19_Continue_adds_20_s_blinks_and_resumes_and_a_second_crash_goes_to_the_score_table()
	{
		var player = Race(3);
		Crash(player);
		Engine.Run(5);
		Assert.NotNull(Find("Canvas_Continue_Crashed(Clone)"));
		float timer = Timer_Controller.time, mission = Timer_Mission_Controller.time;
		// Continue adds 20 s to both timers at once. After one frame play resumes with the spawn
		// flag set.
		Get<Canvas_Continue>("Canvas_Continue_Crashed(Clone)").Continue();
		Assert.Equal((timer + 20, mission + 20), (Timer_Controller.time, Timer_Mission_Controller.time));
		Engine.Frame();
		Assert.True(Controller.can_play);
		Assert.True(Get<Player>("Player").spawn);
		// While the spawn flag is up the model blinks: it is gone at 0.15 s and back with the flag
		// cleared 2 s later.
		Engine.Run(0.15f);
		Assert.Null(Find("player_object"));
		Engine.Run(2);
		Assert.NotNull(Find("player_object"));
		Assert.False(Get<Player>("Player").spawn);

		// A second crash in the same race skips the continue offer and goes straight to the score
		// table.
		Crash(player);
		Engine.Frame();
		Assert.Null(Find("Canvas_Continue_Crashed(Clone)"));
		Assert.NotNull(Find("Canvas_ScoreTable(Clone)"));
	}

	[Fact]
	public void J19_A_new_race_after_one_that_took_Continue_offers_Continue_again()
	{
		Crash(Race(3));
		Get<Canvas_Continue>("Canvas_Continue_Crashed(Clone)").Continue();
		Engine.Frame();
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Pause());
		// The restart must reset the used continue, so a crash in the new race offers it again.
		Press<Canvas_Pause>("Canvas_Pause(Clone)", p => p.Restart());
		Engine.Run(1.1f);
		Tap();
		Crash(Find("Player"));
		Assert.NotNull(Find("Canvas_Continue_Crashed(Clone)"));
	}

	[Fact]
	public void J19_Close_or_10_s_without_an_answer_bring_the_score_table_and_the_menu_bike_rides_again()
	{
		Crash(Race(3));
		// Without an answer the offer lasts 10 s: no table at 9.5 s, and the table by 10.1 s.
		Engine.Run(9.5f);
		Assert.Null(Find("Canvas_ScoreTable(Clone)"));
		Engine.Run(0.6f);
		Assert.NotNull(Find("Canvas_ScoreTable(Clone)"));
		Assert.Null(Find("Canvas_Continue_Crashed(Clone)"));

		Engine.LoadLevel("Levels");
		Engine.Frame();
		Tap();
		Crash(Find("Player"));
		Press<Canvas_Continue>("Canvas_Continue_Crashed(Clone)", c => c.Close());
		Assert.NotNull(Find("Canvas_ScoreTable(Clone)"));
		Assert.Null(Find("Canvas_Continue_Crashed(Clone)"));

		Press<Canvas_ScoreTable>("Canvas_ScoreTable(Clone)", s => s.MainMenu());
		// A Player flagged mainmenu rides on its own and covers about 40 units of z in one second.
		var menu_bike = new GameObject("Menu_Moto");
		menu_bike.AddComponent<Player>().mainmenu = true;
		Engine.Run(1);
		Assert.Equal(40, menu_bike.transform.position.z, 0);
	}
}
