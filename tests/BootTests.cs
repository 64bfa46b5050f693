/*
 * Starts the game's boot scene in the stub engine and checks when the main menu opens and which
 * player values the Controller holds, both for an empty save and for one filled in before booting.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BootTests : GameTest
{
	[Fact]
	public void J1_Boot_loads_defaults_for_a_new_player_and_opens_the_main_menu_after_4_s()
	{
		Scenes.Boot();
		// 3.9 s stays short of the 4 s switch, so no level has loaded yet; the next 0.2 s crosses
		// it and reaches 4.1 s.
		Engine.Run(3.9f);
		Assert.Null(Engine.loadedLevel);
		Assert.Equal((0, 1, 1), (Controller.money, Controller.player_object, Controller.level));
		Assert.Equal((0.4f, 0.5f, 0.3f, 0.4f), (Controller.player_object_01_topspeed, Controller.player_object_01_topspeed_max, Controller.player_object_01_braking, Controller.player_object_01_braking_max));
		Assert.Equal((0.9f, 1f, 0.89f, 1f), (Controller.player_object_06_topspeed, Controller.player_object_06_topspeed_max, Controller.player_object_06_handling, Controller.player_object_06_handling_max));
		Assert.True(Get<AudioSource>("Controller").isPlaying);
		Engine.Run(0.2f);
		Assert.Equal("MainMenu", Engine.loadedLevel);
		Assert.NotNull(Find("Controller"));
		Assert.NotNull(Find("Audio_Controller"));
		Assert.NotNull(Find("Canvas_Main_Menu(Clone)"));
	}

	[Fact]
	public void J1_Boot_loads_the_saved_values_and_keeps_the_music_off()
	{
		PlayerPrefs.SetInt("money", 1234);
		PlayerPrefs.SetInt("player_object", 4);
		PlayerPrefs.SetInt("level", 3);
		// A saved music value of 1 is expected to leave the Controller's AudioSource stopped.
		PlayerPrefs.SetInt("music", 1);
		PlayerPrefs.SetFloat("player_object_02_topspeed", 0.55f);
		PlayerPrefs.SetInt("player_object_07_helmet", 6);
		Boot();
		Assert.Equal((1234, 4, 3, 0.55f, 6), (Controller.money, Controller.player_object, Controller.level, Controller.player_object_02_topspeed, Controller.player_object_07_helmet));
		Assert.False(Get<AudioSource>("Controller").isPlaying);
	}
}
