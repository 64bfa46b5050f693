/*
 * Checks traffic in a three-lane race: when and where vehicles are made, and how placed vehicles
 * stop, give up turning, pay score when passed and are removed. It also checks how a challenger
 * and its detector act, and that a crash happens once and not during the respawn blink.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TrafficTests : GameTest
{
	[Fact]
	public void J14_Traffic_is_made_ahead_in_the_lanes_once_the_bike_is_fast_enough()
	{
		var player = Race(3);
		// These are the lane x positions. No traffic is expected in them after 3 s, but after 8 s
		// some must exist, all more than 100 units ahead of the bike.
		var lanes = new[] { -13.75f, -4.29f, 1.22f };
		Engine.Run(3);
		Assert.DoesNotContain(Object.FindObjectsOfType<Vehicle>(), v => lanes.Contains(v.transform.position.x));
		Engine.Run(5);
		var made = Object.FindObjectsOfType<Vehicle>().Where(v => lanes.Contains(v.transform.position.x)).ToList();
		Assert.NotEmpty(made);
		Assert.All(made, v => Assert.True(v.transform.position.z > player.transform.position.z + 100));
	}

	[Fact]
	public void J14_Vehicles_drive_stop_behind_another_stop_turning_score_when_passed_and_go_away()
	{
		var player = Race(3);
		// Removing both spawners leaves only the three vehicles made below, and the bike rides at
		// x -12, away from their lanes.
		Object.Destroy(Find("Vehicle_Set"));
		Object.Destroy(Find("Vehicle_Creator"));
		player.transform.position = new Vector3(-12, 0, 0);
		float z = player.transform.position.z + 60;
		var stopped = Make(Scenes.vehicles[0], -4.29f, z).GetComponent<Vehicle>();
		var ahead = Make(Scenes.vehicles[1], -4.29f, z + 6).GetComponent<Vehicle>();
		var turning = Make(Scenes.vehicles[2], 5.41f, z - 8).GetComponent<Vehicle>();
		turning.turn = 4;
		Engine.Frame();
		// One frame in, the vehicle 6 units behind another in its lane has stopped, and the
		// turning vehicle has cleared its turn.
		Assert.Equal(0, stopped.speed);
		Assert.Equal(0, turning.turn);
		float ahead_z = ahead.transform.position.z;
		Engine.Frame();
		Assert.True(ahead.transform.position.z > ahead_z);

		// Passing the stopped vehicle, between 14 and 4 units short of its z, adds exactly 100 to
		// the score.
		RunUntil(() => player.transform.position.z > z - 14);
		int score = Controller.score;
		RunUntil(() => player.transform.position.z > z - 4);
		Assert.Equal(score + 100, Controller.score);
		// By the time the stopped vehicle is removed, the bike is more than 80 units past it.
		RunUntil(() => stopped == null, 10);
		Assert.True(player.transform.position.z > z + 80);
	}

	[Fact]
	public void J14_Challenger_is_placed_ahead_in_a_lane_and_its_detector_stops_turns_and_pushes_apart()
	{
		var player = Race(3);
		var holder = new GameObject("Challenger");
		holder.AddComponent<Challenger_Object>().player_object_prefab = Scenes.vehicles;
		var other_holder = new GameObject("Other_Challenger");
		other_holder.AddComponent<Challenger_Object>().player_object_prefab = Scenes.vehicles;
		Engine.Frame();
		var challenger = holder.GetComponent<Challenger_Object>().player_object_clone.transform;
		Assert.InRange(challenger.position.z - player.transform.position.z, 240, 340);
		Assert.Contains(challenger.position.x, new[] { -13.75f, -4.29f, 1.22f });

		var other = other_holder.GetComponent<Challenger_Object>().player_object_clone.GetComponent<Vehicle>();
		other.turn = 3;
		// The second challenger's holder is placed 1 unit to the left, inside the 6 by 4 by 8
		// detector. After two frames its turn should be 0 and the first challenger should have
		// moved right.
		other_holder.transform.position = challenger.position + new Vector3(-1, 0, 0);
		var detector = new GameObject("Detector");
		detector.AddComponent<Collider>().size = new Vector3(6, 4, 8);
		detector.AddComponent<Challenger_Detector>();
		detector.transform.position = challenger.position;
		detector.transform.parent = challenger;
		float x = challenger.position.x;
		Engine.Frame();
		Engine.Frame();
		Assert.Equal(0, other.turn);
		Assert.True(challenger.position.x > x);
	}

	[Fact]
	public void J19_Riding_into_a_vehicle_crashes_once_and_not_during_the_respawn_blink()
	{
		var player = Race(3);
		Make(Scenes.vehicles[0], 8, player.transform.position.z + 20).GetComponent<Vehicle>().speed = 0;
		RunUntil(() => Player.crashed, 5);
		Assert.False(Controller.can_play);
		// 1.1 s after the crash there is still exactly one moveThisAdvanced and the continue
		// screen is shown.
		Engine.Run(1.1f);
		Assert.Single(Object.FindObjectsOfType<moveThisAdvanced>());
		Assert.NotNull(Find("Canvas_Continue_Crashed(Clone)"));

		Press<Canvas_Continue>("Canvas_Continue_Crashed(Clone)", c => c.Continue());
		// A vehicle made right at the bike after Continue must not crash it again during the
		// blink.
		Make(Scenes.vehicles[0], 8, player.transform.position.z);
		Engine.Run(0.5f);
		Assert.True(Controller.can_play);
		Assert.False(Player.crashed);
		Assert.Null(Find("Canvas_Continue_Crashed(Clone)"));
	}
}
