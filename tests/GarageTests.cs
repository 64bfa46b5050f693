using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : GameTest
{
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
		Controller.player_object = 3;
		Player_Object.update = true;
		Engine.Frame();
		Assert.False(Player_Object.update);
		var shown = Find("player_object");
		Assert.Equal(Find("Garage_Moto").transform, shown.transform.parent);
		Assert.Equal("Moto_03", Get<Renderer>("Body").sharedMaterial.name);
	}

	[Fact]
	public void J6_Garage_browses_bikes_1_to_10_and_keeps_one_sub_menu_with_its_camera_view()
	{
		Garage();
		for (int i = 0; i < 11; i++) Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Right());
		Assert.Equal(10, Controller.player_object);
		Assert.Equal(10, PlayerPrefs.GetInt("player_object"));
		Assert.False(Get<Image>("Button_Right").enabled);
		Assert.True(Get<Image>("Button_Left").enabled);
		Assert.Equal("Moto_10", Get<Renderer>("Body").sharedMaterial.name);
		for (int i = 0; i < 8; i++) Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Left());
		Assert.Equal(Controller.player_object_02_handling, Get<Slider>("Slider_Handling").value);
		for (int i = 0; i < 2; i++) Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Left());
		Assert.Equal(1, Controller.player_object);
		Assert.False(Get<Image>("Button_Left").enabled);

		var camera = Get<Camera_Menu>("MainCamera");
		var menus = new (string name, Action<Canvas_Garage> press, GameObject view)[] {
			("menu_wheels", g => g.Wheels(), camera.view_wheels), ("menu_helmet", g => g.Helmet(), camera.view_helmets),
			("menu_colors", g => g.Colors(), camera.view_colors), ("menu_motos", g => g.Motos(), camera.view_motos) };
		foreach (var menu in menus)
		{
			Press("Canvas_Garage(Clone)", menu.press);
			Assert.Equal(new[] { menu.name }, menus.Select(m => m.name).Where(name => Find(name) != null));
			Assert.Equal(menu.view.transform.position, camera.transform.position);
		}
	}

	[Fact]
	public void J6_Garage_Next_opens_the_game_modes_and_Escape_goes_back_to_the_main_menu_view()
	{
		Garage();
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Null(Find("Canvas_Garage(Clone)"));
		Assert.NotNull(Find("Canvas_Main_Menu(Clone)"));
		Assert.Equal(Get<Camera_Menu>("MainCamera").view_mainmenu.transform.position, Find("MainCamera").transform.position);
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
		Controller.money = 15000;
		Press<Button_Locker_Motos>("Locker_Moto_04", l => l.Unlock());
		Assert.Equal((15000, 0), (Controller.money, PlayerPrefs.GetInt("locker_moto_04")));
		Assert.Equal(Scenes.cant, Sounds.Last());
		Assert.NotNull(Find("Canvas_Shop(Clone)"));
		Assert.NotNull(Find("Locker_Moto_04"));

		Press<Button_Locker_Motos>("Locker_Moto_03", l => l.Unlock());
		Assert.Equal((5000, 5000, 1), (Controller.money, PlayerPrefs.GetInt("money"), PlayerPrefs.GetInt("locker_moto_03")));
		Assert.Equal(Scenes.money, Sounds.Last());
		Assert.Null(Find("Locker_Moto_03"));

		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Wheels());
		Press<Canvas_Garage>("Canvas_Garage(Clone)", g => g.Motos());
		Engine.Frame();
		Assert.Null(Find("Locker_Moto_03"));
		Assert.NotNull(Find("Locker_Moto_04"));
	}
}
