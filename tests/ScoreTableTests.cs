/*
 * Drives a race into a crash, writes set values into the result counters and closes the continue
 * screen so the score table opens. It then checks the paid total, the saved money and record, and
 * what each score table button loads or shows.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScoreTableTests : GameTest
{
	/// <summary>
	/// Shared setup. A stopped vehicle 15 units ahead at x 8 causes the crash. The counters are
	/// written one frame after the continue screen appears, so Close finds them set. The 0.2 s run
	/// lets the table appear.
	/// </summary>
	static void ScoreTable()
	{
		var player = Race(3);
		Make(Scenes.vehicles[0], 8, player.transform.position.z + 15).GetComponent<Vehicle>().speed = 0;
		RunUntil(() => Find("Canvas_Continue_Crashed(Clone)") != null, 5);
		Engine.Frame();
		Distance_Controller.distance = 1000.5f;
		Controller.score = 500;
		HighSpeed_Controller.highspeed = 20.7f;
		WrongWay_Controller.wrongway = 30;
		Controller.money = 100;
		Press<Canvas_Continue>("Canvas_Continue_Crashed(Clone)", c => c.Close());
		Engine.Run(0.2f);
	}

	[Fact]
	public void J21_Score_table_pays_the_total_keeps_a_beaten_record_and_Next_plays_the_next_level()
	{
		PlayerPrefs.SetInt("record", 1000);
		ScoreTable();
		// The counters add up to 1000.5 + 500 + 20.7 + 30 = 1551.2, which is paid and shown as
		// 1551. Money becomes 100 + 1551 = 1651 and is saved, and 1551 replaces the old record of
		// 1000.
		Assert.Equal((1551, 1651, 1651, 1551), (ScoreTable_Total.total, Controller.money, PlayerPrefs.GetInt("money"), PlayerPrefs.GetInt("record")));
		Assert.Equal(("1551", "1551"), (Label("ScoreTable_Total"), Label("ScoreTable_Record")));
		var printed = Printed(() =>
		{
			Press<Canvas_ScoreTable>("Canvas_ScoreTable(Clone)", s => s.Share());
			Press<Canvas_ScoreTable>("Canvas_ScoreTable(Clone)", s => s.Ranking());
			Press<Canvas_ScoreTable>("Canvas_ScoreTable(Clone)", s => s.Leaderboard());
		});
		// Of the three presses, two are expected to print the leaderboard line, and Share prints
		// its share text.
		Assert.Equal(2, printed.Split('\n').Count(line => line.Contains("[GPGS stand-in] ShowLeaderBoard")));
		Assert.Contains("share", printed);
		Press<Canvas_ScoreTable>("Canvas_ScoreTable(Clone)", s => s.Next());
		Assert.Equal((2, 2, "Levels"), (Controller.level, PlayerPrefs.GetInt("level"), Engine.loadedLevel));
		Assert.Null(Find("Canvas_ScoreTable(Clone)"));
	}

	[Fact]
	public void J21_The_record_stays_when_not_beaten_and_Restart_and_MainMenu_leave_the_level()
	{
		PlayerPrefs.SetInt("record", 5000);
		ScoreTable();
		Assert.Equal((5000, "5000"), (PlayerPrefs.GetInt("record"), Label("ScoreTable_Record")));
		Press<Canvas_ScoreTable>("Canvas_ScoreTable(Clone)", s => s.Restart());
		Assert.Equal((1, "Levels"), (Controller.level, Engine.loadedLevel));
		Assert.NotNull(Find("Canvas_GamePlay(Clone)"));
		Engine.Frame();
		Assert.Equal("5000", Label("Record"));
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Pause());
		Press<Canvas_Pause>("Canvas_Pause(Clone)", p => p.MainMenu());
		Assert.Equal(("MainMenu", 1), (Engine.loadedLevel, Controller.level));
	}
}
