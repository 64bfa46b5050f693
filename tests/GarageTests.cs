/*
 * Runs the garage screens through the shared test base. Each test boots to the main menu and opens
 * the garage. It then calls the handlers the buttons would call, where Press runs the handler and
 * then one frame. Last it checks Controller statics, saved PlayerPrefs keys, which objects the
 * scene holds and the bike model's materials. Browsing, sub-menus, upgrades, customising and locks
 * all go by the bike index Controller.player_object, which picks the bike whose keys are read and
 * written.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : GameTest
{
	/// <summary>
	/// Play_01 opens the garage on bike 1. The J6 test shows that Play_02 opens it on bike 2
	/// instead.
	/// </summary>
	static void Garage()
	{
		Boot();
		Press<Canvas_Main_Menu>("Canvas_Main_Menu(Clone)", m => m.Play_01());
	}

	[Fact]
	public void Player_Object_shows_the_chosen_bike_when_update_is_raised()
	{
		Boot();
		Assert.Equal("Moto_01", Get<Renderer>("Body").sharedMaterial.name);
		// Changing the index alone does not swap the model. The raised update flag makes the next
		// frame rebuild it under Garage_Moto and lower the flag again.
		Controller.player_object = 3;
		Player_Object.update = true;
		Engine.Frame();
		Assert.False(Player_Object.update);
		var shown = Find("player_object");
		Assert.Equal(Find("Garage_Moto").transform, shown.transform.parent);
		Assert.Equal("Moto_03", Get<Renderer>("Body").sharedMaterial.name);
	}

	[Fact]
	public void J6_Garage_shows_the_bike_picked_in_the_main_menu()
	{
		// A saved choice of 5 is shown by the menu model right after boot, before the garage is
		// opened.
		PlayerPrefs.SetInt("player_object", 5);
		Boot();
		Assert.Equal("Moto_05", Get<Renderer>("Body").sharedMaterial.name);
		Press<Canvas_Main_Menu>("Canvas_Main_Menu(Clone)", m => m.Play_02());
		Assert.Equal("Moto_02", Get<Renderer>("Body").sharedMaterial.name);
	}

	[Fact]
	public void J6_Garage_browses_bikes_1_to_10_and_keeps_one_sub_menu_with_its_camera_view()
	{
		Garage();
		// Eleven presses from bike 1 go past the last bike: nine reach 10 and the other two must
		// be ignored. This proves the upper stop, which also hides the Right button.
		for (int i = 0; i < 11; i++) Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Right());
		Assert.Equal(10, Controller.player_object);
		Assert.Equal(10, PlayerPrefs.GetInt("player_object"));
		Assert.False(Get<Image>("Button_Right").enabled);
		Assert.True(Get<Image>("Button_Left").enabled);
		Assert.Equal("Moto_10", Get<Renderer>("Body").sharedMaterial.name);
		// Eight presses back from 10 land on bike 2, so the handling slider should now show bike
		// 2's handling value.
		for (int i = 0; i < 8; i++) Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Left());
		Assert.Equal(Controller.player_object_02_handling, Get<Slider>("Slider_Handling").value);
		// Two more presses reach bike 1 and then try to go below it, so 1 is the lower stop and
		// the Left button hides.
		for (int i = 0; i < 2; i++) Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Left());
		Assert.Equal(1, Controller.player_object);
		Assert.False(Get<Image>("Button_Left").enabled);

		var camera = Get<Camera_Menu>("MainCamera");
		// Each entry pairs a sub-menu object with the button that opens it and the camera anchor
		// it should use.
		var menus = new (string name, Action<Canvas_Garage> press, GameObject view)[] {
			("menu_wheels", g => g.Wheels(), camera.view_wheels), ("menu_helmet", g => g.Helmet(), camera.view_helmets),
			("menu_colors", g => g.Colors(), camera.view_colors), ("menu_motos", g => g.Motos(), camera.view_motos) };
		foreach (var menu in menus)
		{
			Press("Canvas_Garage(Clone)", menu.press);
			// Only the sub-menu just opened may exist, so opening one must remove whichever was
			// open before.
			Assert.Equal(new[] { menu.name }, menus.Select(m => m.name).Where(name => Find(name) != null));
			Assert.Equal(menu.view.transform.position, camera.transform.position);
		}
	}

	[Fact]
	public void J6_Garage_Next_opens_the_game_modes_and_Escape_goes_back_to_the_main_menu_view()
	{
		Garage();
		// Escape closes the garage and moves the camera back to the main-menu anchor.
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Null(Find("Canvas_Garage(Clone)"));
		Assert.NotNull(Find("Canvas_Main_Menu(Clone)"));
		Assert.Equal(Get<Camera_Menu>("MainCamera").view_mainmenu.transform.position, Find("MainCamera").transform.position);
		// Play_02 sets the bike index to 2, and Next swaps the garage for the game-mode screen.
		Press<Canvas_Main_Menu>("Canvas_Main_Menu(Clone)", m => m.Play_02());
		Assert.Equal(2, Controller.player_object);
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Next());
		Assert.Null(Find("Canvas_Garage(Clone)"));
		Assert.NotNull(Find("Canvas_GameMode(Clone)"));
	}

	[Fact]
	public void J9_Unlock_pays_saves_and_removes_the_lock_or_refuses_and_opens_the_shop()
	{
		Garage();
		// With 15000 coins the bike 4 lock is refused, so its price is above 15000. The refusal
		// keeps the coins, leaves the key unset, plays the refusal clip and opens the shop.
		Controller.money = 15000;
		Press<Button_Locker_Motos>("Locker_Moto_04", l => l.Unlock());
		Assert.Equal((15000, 0), (Controller.money, PlayerPrefs.GetInt("locker_moto_04")));
		Assert.Equal(Scenes.cant, Sounds.Last());
		Assert.NotNull(Find("Canvas_Shop(Clone)"));
		Assert.NotNull(Find("Locker_Moto_04"));

		// Bike 3 costs 10000: 15000 − 10000 = 5000. This sum is both kept and saved, the lock key
		// becomes 1 and the lock object goes.
		Press<Button_Locker_Motos>("Locker_Moto_03", l => l.Unlock());
		Assert.Equal((5000, 5000, 1), (Controller.money, PlayerPrefs.GetInt("money"), PlayerPrefs.GetInt("locker_moto_03")));
		Assert.Equal(Scenes.money, Sounds.Last());
		Assert.Null(Find("Locker_Moto_03"));

		// Leaving the bikes sub-menu and coming back rebuilds the locks from the saved keys. Bike
		// 3 stays open and bike 4 stays locked.
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Wheels());
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Motos());
		Engine.Frame();
		Assert.Null(Find("Locker_Moto_03"));
		Assert.NotNull(Find("Locker_Moto_04"));
	}

	[Fact]
	public void J7_Upgrades_add_002_per_press_until_the_cap_save_it_and_hide_the_button_there()
	{
		Garage();
		// One press adds 0.02, so the 0.32 after a single press means handling and braking both
		// start at 0.30. Each new value is saved under bike 1's keys at once.
		Press<Button_Handling>("Button_Handling", b => b.Increase());
		Press<Button_Braking>("Button_Braking", b => b.Increase());
		Assert.Equal(0.32f, Controller.player_object_01_handling, 4);
		Assert.Equal(Controller.player_object_01_handling, PlayerPrefs.GetFloat("player_object_01_handling"));
		Assert.Equal(0.32f, Controller.player_object_01_braking, 4);
		Assert.Equal(Controller.player_object_01_braking, PlayerPrefs.GetFloat("player_object_01_braking"));
		// Four presses give 0.48, so top speed starts at 0.40. Below the cap the button stays
		// shown and plays its sound.
		for (int press = 0; press < 4; press++) Press<Button_TopSpeed>("Button_TopSpeed", b => b.Increase());
		Assert.Equal(0.48f, Controller.player_object_01_topspeed, 4);
		Assert.True(Get<Image>("Button_TopSpeed").enabled);
		Assert.True(Get<AudioSource>("Button_TopSpeed").isPlaying);
		// Two more presses reach the cap, which the range allows to land anywhere from 0.5 to
		// 0.52. The button hides there, and a further press changes nothing. Bike 2's top speed
		// stays at 0.5 throughout.
		for (int press = 0; press < 2; press++) Press<Button_TopSpeed>("Button_TopSpeed", b => b.Increase());
		float capped = Controller.player_object_01_topspeed;
		Assert.InRange(capped, 0.5f, 0.52f);
		Assert.Equal(capped, PlayerPrefs.GetFloat("player_object_01_topspeed"));
		Assert.False(Get<Image>("Button_TopSpeed").enabled);
		Press<Button_TopSpeed>("Button_TopSpeed", b => b.Increase());
		Assert.Equal(capped, Controller.player_object_01_topspeed);
		Assert.Equal(0.5f, Controller.player_object_02_topspeed);
	}

	[Fact]
	public void J8_Customising_saves_the_choice_for_the_current_bike_only_and_the_model_shows_it()
	{
		Garage();
		// Right moves to bike 2, so every choice below is saved under the player_object_02 keys,
		// and bike 1's keys must stay 0.
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Right());
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Colors());
		Press<Button_Colors>("Button_Colors_03", b => b.Set());
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Wheels());
		Press<Button_Wheel>("Button_Wheel_05", b => b.Set());
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Helmet());
		Press<Button_Helmet>("Button_Helmet_07", b => b.Set());
		Assert.Equal((3, 5, 7), (PlayerPrefs.GetInt("player_object_02_color"), PlayerPrefs.GetInt("player_object_02_wheel"), PlayerPrefs.GetInt("player_object_02_helmet")));
		Assert.Equal((0, 0, 0), (PlayerPrefs.GetInt("player_object_01_color"), PlayerPrefs.GetInt("player_object_01_wheel"), PlayerPrefs.GetInt("player_object_01_helmet")));
		// With click clips left out, the colour pick plays the spray clip and the wheel and helmet
		// picks each play the tune clip, in the order pressed.
		Assert.Equal(new[] { Scenes.spray, Scenes.tune, Scenes.tune }, Sounds.Where(c => c != Scenes.click));
		Assert.Equal(("color_03", "wheel_05", "helmet_07"), (Texture("Body"), Texture("Wheels"), Texture("Helmet")));
	}

	/// <summary>
	/// Reads the texture name from the material on the named part of the shown model. This is how
	/// the test checks that a choice reached the model.
	/// </summary>
	static string Texture(string part) => Get<Renderer>(part).material.mainTexture.name;

	[Fact]
	public void J8_A_choice_for_a_bike_outside_1_to_10_changes_no_bike_but_saves_all_ten()
	{
		Garage();
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Wheels());
		// With the index at 11, no bike matches, so no wheel field changes: bike 4 keeps its 3.
		// All ten wheel keys are still saved from the fields, which gives 3 for bike 4 and 2 for
		// bike 10.
		Controller.player_object_04_wheel = 3;
		Controller.player_object_10_wheel = 2;
		Controller.player_object = 11;
		Press<Button_Wheel>("Button_Wheel_05", b => b.Set());
		Assert.Equal((3, 3, 2), (Controller.player_object_04_wheel, PlayerPrefs.GetInt("player_object_04_wheel"), PlayerPrefs.GetInt("player_object_10_wheel")));
	}

	[Theory]
	[InlineData("Wheels", "Locker_Wheels_06", "locker_wheels_06")]
	[InlineData("Helmet", "Locker_Helmet_06", "locker_helmet_06")]
	[InlineData("Colors", "Locker_Colors_04", "locker_colors_04")]
	public void J9_Each_garage_lock_sells_at_a_price_equal_to_the_coins_and_stays_sold(string menu, string locker, string key)
	{
		Garage();
		// RequireReceiver makes a wrong menu name visible, because Unity reports an error when no
		// component handles the message.
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.SendMessage(menu, SendMessageOptions.RequireReceiver));
		Controller.money = 5000;
		// Each of these locks costs exactly 5000, so the purchase leaves 0 coins, saves 0 and sets
		// the lock key to 1.
		Find(locker).SendMessage("Unlock", SendMessageOptions.RequireReceiver);
		Engine.Frame();
		Assert.Equal((0, 0, 1), (Controller.money, PlayerPrefs.GetInt("money"), PlayerPrefs.GetInt(key)));
		Assert.Null(Find(locker));
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Motos());
		// Reopening the same sub-menu after leaving it checks that the sold lock is not rebuilt.
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.SendMessage(menu, SendMessageOptions.RequireReceiver));
		Engine.Frame();
		Assert.Null(Find(locker));
	}

	[Theory]
	[InlineData("city", "Locker_City_02", "locker_city_02", 10000)]
	[InlineData("mode", "Locker_GameMode_04", "locker_gamemode_04", 20000)]
	public void J9_City_and_game_mode_locks_sell_at_a_price_equal_to_the_coins(string menu, string locker, string key, int price)
	{
		Garage();
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Next());
		// The city lock sits on the cities screen, which is reached only through mode 2 and Next.
		// The mode lock already shows on the game-mode screen.
		if (menu == "city")
		{
			Press<Button_GameMode>("Button_GameMode_02", b => b.Click());
			Press<Canvas_GameMode>("Canvas_GameMode(Clone)", g => g.Next());
		}
		// Coins equal to the price must buy the lock down to 0, which shows the price is 10000 for
		// the city lock and 20000 for the mode lock.
		Controller.money = price;
		Find(locker).SendMessage("Unlock", SendMessageOptions.RequireReceiver);
		Engine.Frame();
		Assert.Equal((0, 1), (Controller.money, PlayerPrefs.GetInt(key)));
		Assert.Null(Find(locker));
	}
}
