/*
 * Runs the main menu and the screens it opens through the shared test base. These are music and
 * settings, the daily bonus, the top bar, game modes and routes, and cities and times. Each test
 * presets PlayerPrefs to choose what a launch finds and then boots. It presses handlers or Escape
 * and reads back statics, saved keys and which canvases exist. Screens stack on one another, so
 * Escape and Back lead to the screen that opened the current one.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void J2_Main_menu_toggles_and_saves_the_music_opens_settings_and_video_and_quits_on_Escape_once_settings_are_closed()
	{
		// Marking the first start as done keeps the daily bonus from opening by itself, since the
		// J4 tests show it opens on a first start.
		PlayerPrefs.SetInt("showed_first_time", 1);
		Boot();
		var music = Get<MainMenu_Music>("MainMenu_Music");
		// The music flag is reversed: 1 means off. This stops the Controller's audio and shows the
		// button_false sprite, and a second press restores both.
		Press<Canvas_Main_Menu>("Canvas_Main_Menu(Clone)", m => m.Music());
		Assert.Equal((1, 1), (Controller.music, PlayerPrefs.GetInt("music")));
		Assert.False(Get<AudioSource>("Controller").isPlaying);
		Assert.Equal(music.button_false, Get<Image>("MainMenu_Music").sprite);
		Press<Canvas_Main_Menu>("Canvas_Main_Menu(Clone)", m => m.Music());
		Assert.Equal((0, 0), (Controller.music, PlayerPrefs.GetInt("music")));
		Assert.True(Get<AudioSource>("Controller").isPlaying);
		Assert.Equal(music.button_true, Get<Image>("MainMenu_Music").sprite);
		// The video button's call is checked through the line it prints to the console.
		Assert.Contains("[HeyZap stand-in] Show", Printed(() => Press<Canvas_Main_Menu>("Canvas_Main_Menu(Clone)", m => m.Video())));
		Press<Canvas_Main_Menu>("Canvas_Main_Menu(Clone)", m => m.Settings());
		Assert.NotNull(Find("Canvas_Settings(Clone)"));

		// The first Escape only closes settings. The second quits after a delay: not yet at 0.9 s,
		// but by 1.1 s.
		Engine.PressKey(KeyCode.Escape);
		Engine.Run(1.1f);
		Assert.Null(Find("Canvas_Settings(Clone)"));
		Assert.False(Engine.quit);
		Engine.PressKey(KeyCode.Escape);
		Engine.Run(0.9f);
		Assert.False(Engine.quit);
		Engine.Run(0.2f);
		Assert.True(Engine.quit);
	}

	[Fact]
	public void J3_Settings_save_the_music_volume_and_the_controls_and_Controls_Check_keeps_the_chosen_layout()
	{
		Boot();
		Press<Canvas_Main_Menu>("Canvas_Main_Menu(Clone)", m => m.Settings());
		// The slider value counts once a later frame has run, which the 0.05 s run provides. It
		// then reaches the static, the Controller's audio source and PlayerPrefs.
		Get<Slider>("Slider_Music").value = 0.3f;
		Press<Canvas_Settings>("Canvas_Settings(Clone)", s => s.Controls_Buttons());
		Engine.Run(0.05f);
		Assert.Equal((0.3f, 0.3f, 0.3f), (Controller.music_volume, Get<AudioSource>("Controller").volume, PlayerPrefs.GetFloat("music_volume")));
		// Controls value 1 is the button layout, and 0 is tilt.
		Assert.Equal((1, 1), (Controller.controls, PlayerPrefs.GetInt("controls")));
		Assert.True(Get<Toggle>("Toggle_Controls_Buttons").isOn);
		Assert.False(Get<Toggle>("Toggle_Controls_Tilt").isOn);
		Press<Canvas_Settings>("Canvas_Settings(Clone)", s => s.Close());
		Assert.Null(Find("Canvas_Settings(Clone)"));

		// The level takes its control layout from the saved value, so only the buttons object is
		// made.
		Engine.LoadLevel("Levels");
		Engine.Frame();
		Assert.Null(Find("Controls_Tilt"));
		Assert.NotNull(Find("Controls_Buttons"));
		Press<Canvas_GamePlay>("Canvas_GamePlay(Clone)", g => g.Pause());
		// Settings opened from the pause menu write the same key, and Escape closes them there
		// too.
		Press<Canvas_Pause>("Canvas_Pause(Clone)", p => p.Settings());
		Press<Canvas_Settings>("Canvas_Settings(Clone)", s => s.Controls_Tilt());
		Assert.Equal(0, PlayerPrefs.GetInt("controls"));
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Null(Find("Canvas_Settings(Clone)"));
	}

	[Fact]
	public void J4_Daily_bonus_shows_on_the_first_start_and_pays_slot_1_once()
	{
		Boot();
		// On a first start the bonus opens after about a second. Only slot 1 is offered, and it
		// pays 10000.
		Engine.Run(1.1f);
		Assert.NotNull(Find("Canvas_DailyBonus(Clone)"));
		Assert.Equal(new[] { "DailyBonus_Button_01" }, Enumerable.Range(1, 5).Select(n => "DailyBonus_Button_0" + n).Where(name => Find(name) != null));
		Press<DailyBonus_Button_Get>("DailyBonus_Button_01", b => b.Get());
		Assert.Equal((10000, 10000, 1), (Controller.money, PlayerPrefs.GetInt("money"), PlayerPrefs.GetInt("day_01")));
		Assert.Null(Find("DailyBonus_Button_01"));
		Press<Canvas_DailyBonus>("Canvas_DailyBonus(Clone)", d => d.Close());
		Assert.Null(Find("Canvas_DailyBonus(Clone)"));
	}

	[Fact]
	public void J4_Daily_bonus_keeps_only_slots_reached_and_not_claimed_and_slot_n_pays_n_times_10000()
	{
		PlayerPrefs.SetInt("showed_first_time", 1);
		// Day 3 reached with slot 2 already claimed leaves slots 1 and 3 on offer. Slot 3 pays 3 ×
		// 10000 = 30000 from zero coins.
		PlayerPrefs.SetInt("day", 3);
		PlayerPrefs.SetInt("day_02", 1);
		Boot();
		Engine.Run(1.1f);
		Assert.Null(Find("Canvas_DailyBonus(Clone)"));
		Press<Canvas_TopBar>("Canvas_TopBar(Clone)", t => t.DailyBonus());
		Engine.Run(0.1f);
		Assert.Equal(new[] { 1, 3 }, Enumerable.Range(1, 5).Where(n => Find("DailyBonus_Button_0" + n) != null));
		Press<DailyBonus_Button_Get>("DailyBonus_Button_03", b => b.Get());
		Assert.Equal((30000, 1), (Controller.money, PlayerPrefs.GetInt("day_03")));
	}

	[Fact]
	public void J4_Daily_bonus_comes_back_by_itself_on_a_later_day_with_the_next_slot_once_that_day()
	{
		// The result always lies in 1 to 28 and never equals today's day. Today 5 gives 6, 28
		// gives 1 and 31 gives 4. This makes the saved start day look like another day.
		int other_day = System.DateTime.Now.Day % 28 + 1;
		PlayerPrefs.SetInt("showed_first_time", 1);
		PlayerPrefs.SetInt("day_start_check", other_day);
		PlayerPrefs.SetInt("day_start", other_day);
		PlayerPrefs.SetInt("day_01", 1);
		Boot();
		Engine.Run(1.1f);
		Assert.NotNull(Find("Canvas_DailyBonus(Clone)"));
		Assert.Equal(2, Canvas_DailyBonus.day);
		Assert.Equal(new[] { 2 }, Enumerable.Range(1, 5).Where(n => Find("DailyBonus_Button_0" + n) != null));

		// A second launch on the same day, with the PlayerPrefs file kept, must not reopen the
		// bonus on its own.
		Launch();
		Boot();
		Engine.Run(1.1f);
		Assert.Null(Find("Canvas_DailyBonus(Clone)"));
	}

	[Fact]
	public void J5_Top_bar_shows_the_coins_and_opens_the_shop_the_bonus_and_the_video()
	{
		Boot();
		Controller.money = 4321;
		// The coin label catches up with the static only after a frame has run.
		Engine.Frame();
		Assert.Equal("4321", Label("Money"));
		Press<Canvas_TopBar>("Canvas_TopBar(Clone)", t => t.Shop());
		Press<Canvas_Shop>("Canvas_Shop(Clone)", s => s.Close());
		Assert.Null(Find("Canvas_Shop(Clone)"));
		Press<Canvas_TopBar>("Canvas_TopBar(Clone)", t => t.Shop());
		Assert.NotNull(Find("Canvas_Shop(Clone)"));
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Null(Find("Canvas_Shop(Clone)"));
		Assert.Contains("[HeyZap stand-in] Show", Printed(() => Press<Canvas_TopBar>("Canvas_TopBar(Clone)", t => t.watchandget())));
		Press<Canvas_TopBar>("Canvas_TopBar(Clone)", t => t.DailyBonus());
		Assert.NotNull(Find("Canvas_DailyBonus(Clone)"));
	}

	/// <summary>
	/// Reaches the game-mode screen by the garage's Next, with bike 1 chosen.
	/// </summary>
	static void GameModes()
	{
		Boot();
		Press<Canvas_Main_Menu>("Canvas_Main_Menu(Clone)", m => m.Play_01());
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Next());
	}

	[Fact]
	public void J10_Game_mode_and_route_are_saved_highlighted_and_lead_to_loading_in_mode_1_or_else_to_the_cities()
	{
		GameModes();
		// Mode and route choices are saved at once, and each selector moves onto the button
		// pressed.
		Press<Button_GameMode>("Button_GameMode_03", b => b.Click());
		Press<Button_Way>("Button_Way_02", b => b.Click());
		Assert.Equal((3, 2), (PlayerPrefs.GetInt("gamemode"), PlayerPrefs.GetInt("way")));
		Assert.Equal(Find("Button_GameMode_03").transform.position, Find("Selector_GameMode").transform.position);
		Assert.Equal(Find("Button_Way_02").transform.position, Find("Selector_Way").transform.position);
		Assert.True(Get<Image>("Button_Way_01").enabled && Get<Image>("Selector_Way").enabled && Get<Image>("Locker_GameMode_05").enabled);

		// Mode 1 hides the route buttons, the route selector and the mode 5 lock, but the mode 4
		// lock stays shown. Next then goes straight to loading.
		Press<Button_GameMode>("Button_GameMode_01", b => b.Click());
		Assert.False(Get<Image>("Button_Way_01").enabled || Get<Image>("Selector_Way").enabled || Get<Image>("Locker_GameMode_05").enabled);
		Assert.True(Get<Image>("Locker_GameMode_04").enabled);
		Press<Canvas_GameMode>("Canvas_GameMode(Clone)", g => g.Next());
		Assert.NotNull(Find("Canvas_Loading(Clone)"));
		Assert.Null(Find("Canvas_GameMode(Clone)"));
	}

	[Fact]
	public void J10_Game_mode_menu_restores_the_saved_choice_goes_to_the_cities_and_back_with_Escape()
	{
		// Only the mode is saved, so the route falls back to 1. Mode 4 is not 1, so Next leads to
		// the cities screen.
		PlayerPrefs.SetInt("gamemode", 4);
		GameModes();
		Assert.Equal((4, 1), (Canvas_GameMode.gamemode, Canvas_GameMode.way));
		Press<Canvas_GameMode>("Canvas_GameMode(Clone)", g => g.Next());
		Assert.NotNull(Find("Canvas_City(Clone)"));
		Press<Canvas_City>("Canvas_City(Clone)", c => c.Back());
		Assert.NotNull(Find("Canvas_GameMode(Clone)"));
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.NotNull(Find("Canvas_Garage(Clone)"));
		Assert.Null(Find("Canvas_GameMode(Clone)"));
	}

	[Fact]
	public void J11_City_and_time_are_saved_and_highlighted_and_Next_loads_the_race_after_1_s()
	{
		GameModes();
		Press<Button_GameMode>("Button_GameMode_02", b => b.Click());
		Press<Canvas_GameMode>("Canvas_GameMode(Clone)", g => g.Next());
		Press<Button_City>("Button_City_03", b => b.Click());
		Press<Button_Time>("Button_Time_02", b => b.Click());
		// City and time go both into Canvas_City statics and into PlayerPrefs. Leaving with Escape
		// and coming back keeps them.
		Assert.Equal((3, 2, 3, 2), (Canvas_City.city, Canvas_City.time, PlayerPrefs.GetInt("city"), PlayerPrefs.GetInt("time")));
		Assert.Equal(Find("Button_City_03").transform.position, Find("Selector_City").transform.position);
		Assert.Equal(Find("Button_Time_02").transform.position, Find("Selector_Time").transform.position);
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.NotNull(Find("Canvas_GameMode(Clone)"));
		Press<Canvas_GameMode>("Canvas_GameMode(Clone)", g => g.Next());
		Assert.Equal((3, 2), (Canvas_City.city, Canvas_City.time));

		Press<Canvas_City>("Canvas_City(Clone)", c => c.Next());
		Assert.NotNull(Find("Canvas_Loading(Clone)"));
		// The level load waits about a second after Next: at 0.9 s the menu level is still loaded,
		// and by 1.1 s the race level is.
		Engine.Run(0.9f);
		Assert.Equal("MainMenu", Engine.loadedLevel);
		Engine.Run(0.2f);
		Assert.Equal("Levels", Engine.loadedLevel);
	}
}
