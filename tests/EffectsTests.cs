/*
 * Drives the game's shooting, ad, effect, level-editor and cheat scripts through the stub engine,
 * then reads back positions, angles, printed lines and saved values. Engine.Frame and Engine.Run
 * advance the simulated time. Each test builds only what it needs, from Scenes prefabs or as bare
 * GameObjects with one script. Destroyed objects are checked with the engine's overloaded ==,
 * which counts them as null.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EffectsTests : GameTest
{
	[Fact]
	public void J22_Each_weapon_fires_one_bullet_along_its_facing_per_press_and_bullets_go_after_4_s()
	{
		Race(3);
		// One press gives two bullets, one for each weapon.
		Press<Button_Shoot>("Button_Shoot", b => b.Shoot());
		var bullets = Object.FindObjectsOfType<Bullet>();
		Assert.Equal(2, bullets.Length);
		var z = bullets[0].transform.position.z;
		Engine.Frame();
		// Bullets move 800 units a second along z, so one frame adds 800 × frame_time.
		Assert.Equal(z + 800 * Engine.frame_time, bullets[0].transform.position.z, 2);
		Engine.Run(1);
		Assert.Equal(2, Object.FindObjectsOfType<Bullet>().Length);
		Engine.PressKey(KeyCode.A);
		Engine.Frame();
		Assert.Equal(4, Object.FindObjectsOfType<Bullet>().Length);
		// The first pair is now about 4 s old and the second about 3 s, so only the first pair has
		// gone; 1.1 s more takes the second pair past its 4 s.
		Engine.Run(3);
		Assert.True(bullets[0] == null);
		Assert.Equal(2, Object.FindObjectsOfType<Bullet>().Length);
		Engine.Run(1.1f);
		Assert.Empty(Object.FindObjectsOfType<Bullet>());
	}

	[Fact]
	public void J23_Ads_and_services_each_reach_their_stand_in()
	{
		var printed = Printed(() =>
		{
			Boot();
			Engine.Run(1.1f);
			Object.Instantiate(Scenes.ads_video);
			Engine.Run(2.1f);
		});
		Assert.Contains("[StartApp stand-in] Banner_Show", printed);
		Assert.Contains("[GPGS stand-in] Login", printed);
		// Counting the matching lines requires exactly two interstitial loads, not merely at least
		// one.
		Assert.Equal(2, printed.Split('\n').Count(line => line.Contains("[Chartboost stand-in] LoadInterstitialAd(True)")));
		Assert.Contains("[Chartboost stand-in] ShowInterstitialAd()", printed);
	}

	[Fact]
	public void J24_Scene_effects_move_turn_flip_flicker_show_and_remove_their_objects()
	{
		// A fixed seed makes the flip, the random destroys and the set of surviving neons come out
		// the same on every run.
		UnityEngine.Random.InitState(2);
		Scenes.MakePrefabs();
		var rise = Object.Instantiate(Scenes.effect_surpass);
		var fall = Object.Instantiate(Scenes.effect_crash);
		var spin = Object.Instantiate(Scenes.effect_star);
		var turn = new GameObject("Turn");
		turn.AddComponent<RotateObjects>().angle = "Y";
		var roll = new GameObject("Roll");
		roll.AddComponent<RotateObjects>().angle = "X";
		var hidden = new GameObject("Hidden");
		hidden.SetActive(false);
		new GameObject("Activator").AddComponent<activateWithDelay>().activateThis = hidden;
		var flip = new GameObject("Flip");
		flip.AddComponent<Random_Flip>().random = 10;
		var gone = new GameObject("Gone");
		gone.AddComponent<Destroy_Random>().random = 10;
		var kept = new GameObject("Kept");
		kept.AddComponent<Destroy_Random>().random = 1;
		var follower = new GameObject("Follower");
		follower.AddComponent<FollowMouse>();
		var camera = new GameObject("Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 0, -10);
		Input.mousePosition = new Vector3(Screen.width / 2 + 100, Screen.height / 2, 0);
		Input.SetMouseButton(true);
		var neons = Enumerable.Range(0, 9).Select(n =>
		{
			var neon = new GameObject("Neon");
			neon.AddComponent<Renderer>();
			return neon.AddComponent<Neon>();
		}).ToList();

		Engine.Run(0.5f);
		Assert.Equal(0.5f, rise.transform.position.y, 1);
		Assert.True(fall.transform.position.y < -0.5f);
		Assert.Equal(45, spin.transform.eulerAngles.x, 0);
		Assert.Equal(80, turn.transform.eulerAngles.y, 0);
		Assert.Equal(-1, flip.transform.localScale.x);
		Assert.True(gone == null);
		Assert.False(kept == null);
		Assert.Equal(1, follower.transform.position.x, 1);
		Assert.False(hidden.activeSelf);
		var lit = neons.Where(n => n != null).ToList();
		// Between 1 and 8 of the 9 neons remain, so some are removed and at least one is kept.
		Assert.InRange(lit.Count, 1, 8);
		var offset = lit[0].GetComponent<Renderer>().material.GetTextureOffset("_MainTex").x;
		Engine.Run(0.2f);
		Assert.NotEqual(offset, lit[0].GetComponent<Renderer>().material.GetTextureOffset("_MainTex").x);
		Engine.Run(0.4f);
		Assert.True(spin == null);
		// A turn about X past 90° reads back through eulerAngles with y at 180: for example, 176°
		// about X gives x 4 and y 180.
		Assert.Equal((4.0, 180.0), (System.Math.Round(roll.transform.eulerAngles.x), System.Math.Round(roll.transform.eulerAngles.y)));
		Engine.Run(1);
		Assert.True(hidden.activeSelf);
		Engine.Run(3);
		Assert.True(rise == null && fall == null);
	}

	[Fact]
	public void J25_Level_editor_places_the_selected_prefab_under_the_mouse_at_most_10_times_a_second()
	{
		var camera = new GameObject("Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.transform.position = new Vector3(0, 0, -10);
		var ground = new GameObject("Ground");
		ground.AddComponent<Collider>().size = new Vector3(100, 100, 1);
		var prefabs = new[] { Engine.Prefab("Cone"), Engine.Prefab("Barrier") };
		foreach (var prefab in prefabs) prefab.AddComponent<Renderer>();
		var tool = new GameObject("Raycast").AddComponent<Raycast>();
		tool.moveThis = new GameObject("Marker");
		tool.createThis = prefabs;
		tool.writeThis = new GameObject("Label").AddComponent<GUIText>();
		Input.mousePosition = new Vector3(Screen.width / 2 + 50, Screen.height / 2 - 20, 0);
		Engine.Frame();
		Assert.Equal("0", tool.writeThis.text);
		// The mouse is 50 px right of centre and 20 px below it; at 10 px a unit that gives (5,
		// -2) on the camera plane at z -10. The ray then runs along +z and meets the ground box,
		// which spans z -0.5 to 0.5, at z -0.5 after 9.5 units.
		Assert.Equal(new Vector3(5, -2, -0.5f), tool.moveThis.transform.position);

		Input.SetMouseButton(true);
		Engine.Run(1);
		Input.SetMouseButton(false);
		var placed = Object.FindObjectsOfType<Renderer>().Where(r => r.name == "Cone(Clone)").ToList();
		// One second at up to ten placements a second allows 10 cones, or 9 when frame timing cuts
		// one off.
		Assert.InRange(placed.Count, 9, 10);
		Assert.All(placed, cone => Assert.Equal(new Vector3(5, -2, -0.5f), cone.transform.position));
		Engine.PressKey(KeyCode.Space);
		// Space moves the label's index to the second prefab; UpArrow and DownArrow then step it
		// back and forth.
		Assert.Equal("1", tool.writeThis.text);
		Engine.Run(0.2f);
		Engine.PressKey(KeyCode.UpArrow);
		Assert.Equal("0", tool.writeThis.text);
		Engine.Run(0.2f);
		Engine.PressKey(KeyCode.DownArrow);
		Assert.Equal("1", tool.writeThis.text);
		Input.SetMouseButton(true);
		Engine.Frame();
		Assert.NotNull(Find("Barrier(Clone)"));
	}

	[Fact]
	public void J26_Coins_cheat_wipes_the_saved_data_and_adds_10_million_coins()
	{
		PlayerPrefs.SetInt("level", 5);
		Controller.money = 100;
		new GameObject("Var_Add").AddComponent<Var_Add>().full = true;
		Engine.Frame();
		// The saved level is wiped to 0, and 10,000,000 coins are added to the 100 held, giving
		// 10,000,100 both in Controller.money and in the saved money.
		Assert.Equal((0, 10000100, 10000100), (PlayerPrefs.GetInt("level"), Controller.money, PlayerPrefs.GetInt("money")));
	}
}
