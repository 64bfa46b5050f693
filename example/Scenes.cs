// The engine's part that the Unity editor would hold: the boot scene, the MainMenu and Levels scenes and
// the prefabs that the scripts instantiate, made from the project's classes with only the objects,
// names and fields that the scripts look up or use. Art is blank: named placeholder assets.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the game world from code: prefabs as engine assets, scene objects with new GameObject,
/// and each script's public fields set right after AddComponent, before any frame runs its Start.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Prefabs made once by MakePrefabs and shared by the scene builders; scripts keep references
	/// to them, and cloning leaves such outside references as they are.
	/// </summary>
	public static GameObject main_menu, settings, daily_bonus, shop, top_bar, garage, menu_motos, menu_wheels, menu_helmet, menu_colors;
	public static GameObject gamemode, city, loading, gameplay, pause, score_table, continue_crashed, continue_timesup, ads_video;
	public static GameObject checkpoint, finish_line, finish_flag, vehicle_set, bullet;
	public static GameObject effect_surpass, effect_crash, effect_timeadd, effect_star, screenshot;
	public static GameObject[] bikes, sections, vehicles;
	public static AudioClip click, money, tune, spray, powerup, cant, score, score_big, times;

	/// <summary>Registers the scenes, makes the prefabs and builds the boot scene, as the engine does
	/// at launch.</summary>
	public static void Boot()
	{
		// Only the builders are registered here; each runs when Engine.LoadLevel is given its
		// name.
		Engine.AddScene("MainMenu", MainMenu);
		Engine.AddScene("Levels", Levels);
		// The prefabs and clips must exist before the boot objects below are wired to them.
		MakePrefabs();
		// Controller and Audio_Controller each get an AudioSource on their own object.
		Add<Controller>(Make("Controller", null, typeof(AudioSource)));
		Add<Audio_Controller>(Make("Audio_Controller", null, typeof(AudioSource)), a =>
		{
			a.click = click;
			a.money = money;
			a.tune = tune;
			a.spray = spray;
			a.powerup = powerup;
			a.cant = cant;
		});
		Add<Shop_Controller>(Make("Shop_Controller"), s => s.menu_shop = shop);
		Add<StartApp>(Make("StartApp_Start"));
		Add<HeyZap>(Make("HeyZap"));
		Add<GPGS>(Make("GPGS"));
	}

	static void MainMenu()
	{
		// Cloned, so the scene object is named "Canvas_Main_Menu(Clone)", the name Program finds
		// it by.
		UnityEngine.Object.Instantiate(main_menu);
		UnityEngine.Object.Instantiate(top_bar);
		Add<Canvas_DailyBonus_Check>(Make("Canvas_DailyBonus_Check"), c => c.canvas_dailybonues = daily_bonus);
		Add<ChartBoost_Load>(Make("ChartBoost"));
		// The garage bike is cloned from bikes by the chosen bike number.
		Add<Player_Object>(Make("Garage_Moto"), p => p.player_object_prefab = bikes);
		var camera = Make("MainCamera", null, typeof(Camera));
		camera.tag = "MainCamera";
		Add<Camera_Menu>(camera, c =>
		{
			// Each view is an empty object whose position and rotation the menu camera copies.
			c.view_mainmenu = View("View_MainMenu", 0, 5, -20);
			c.view_motos = View("View_Motos", 6, 3, -10);
			c.view_wheels = View("View_Wheels", 4, 1, -5);
			c.view_helmets = View("View_Helmets", 0, 4, -4);
			c.view_colors = View("View_Colors", -6, 3, -10);
		});
	}

	/// <summary>
	/// Yaw turns by -3 degrees per unit of x and pitch is always 10: View_Motos at x = 6 faces -18
	/// degrees, View_Colors at x = -6 faces 18.
	/// </summary>
	static GameObject View(string name, float x, float y, float z)
	{
		var view = Make(name);
		view.transform.position = new Vector3(x, y, z);
		view.transform.rotation = Quaternion.Euler(new Vector3(10, -x * 3, 0));
		return view;
	}

	static void Levels()
	{
		// The player root carries the tag "player" in lower case, the tag that pickups and traffic
		// compare with.
		var player = Make("Player", null, typeof(AudioSource));
		player.tag = "player";
		// The 2 x 3 x 4 box is the player's body in the trigger checks.
		Add<Collider>(player, c => c.size = new Vector3(2, 3, 4));
		Add<Player_Object>(Make("Moto", player), p => p.player_object_prefab = bikes);
		// The camera and its target are children of the player, so they move with it.
		var camera = Make("MainCamera", player, typeof(Camera), typeof(CameraPoint));
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, 20, -30);
		Make("target", player).transform.position = new Vector3(0, 1, 10);
		Add<Player>(player, p =>
		{
			p.continue_timesup = continue_timesup;
			p.continue_crashed = continue_crashed;
			p.effect_surpass = effect_surpass;
			p.effect_crash = effect_crash;
			p.effect_timeadd = effect_timeadd;
			p.effect_star = effect_star;
			p.screenshot_take = screenshot;
			p.audio_score = score;
			p.audio_score_G = score_big;
			p.audio_times = times;
		});
		// Made before the skies, so Distance_Controller picks the mode 1 route and time before SkyBox
		// reads the time.
		UnityEngine.Object.Instantiate(gameplay);
		// Level_Start gets all four sections to choose from.
		Add<Level_Start>(Make("Level_Start"), l =>
		{
			l.level = sections;
			l.level_qty = sections.Length;
		});
		// Tutorial_Pointer is made first, as the parent of Tutorial.
		Add<Tutorial>(Make("Tutorial", Make("Tutorial_Pointer")));
		// The loop variable is shared, but each lambda runs inside Add before the next pass, so
		// the three skies get 1, 2 and 3.
		for (int time = 1; time <= 3; time++)
			Add<SkyBox>(Make("SkyBox_0" + time), s => s.time = time);
		Add<Vehicle_Creator>(Make("Vehicle_Creator"), v =>
		{
			v.@object = vehicles;
			v.object_qty = vehicles.Length;
		});
		// Vehicle_Set gets the one vehicle set prefab as its only choice.
		Add<Vehicle_Set>(Make("Vehicle_Set"), v => v.@object = new[] { vehicle_set });
	}

	public static void MakePrefabs()
	{
		click = Asset<AudioClip>("click");
		money = Asset<AudioClip>("money");
		tune = Asset<AudioClip>("tune");
		spray = Asset<AudioClip>("spray");
		powerup = Asset<AudioClip>("powerup");
		cant = Asset<AudioClip>("cant");
		score = Asset<AudioClip>("score");
		score_big = Asset<AudioClip>("score_G");
		times = Asset<AudioClip>("times");

		// The shop is made first, since the top bar and Shop_Controller keep it.
		shop = Prefab("Canvas_Shop", typeof(Canvas_Shop));
		daily_bonus = Prefab("Canvas_DailyBonus", typeof(Canvas_DailyBonus));
		// Buttons 1 to 5 hang under the daily bonus prefab, so each clone of it brings its own;
		// b.button is the slot number.
		for (int n = 1; n <= 5; n++)
			Add<DailyBonus_Button_Get>(Make("DailyBonus_Button_0" + n, daily_bonus, typeof(Image)), b => b.button = n);
		top_bar = Prefab("Canvas_TopBar");
		Add<Canvas_TopBar>(top_bar, t =>
		{
			t.menu_shop = shop;
			t.menu_dailybonus = daily_bonus;
		});
		Make("Money", top_bar, typeof(Text), typeof(Money_Controller));

		settings = Prefab("Canvas_Settings", typeof(Canvas_Settings));
		Make("Toggle_Music", settings, typeof(Toggle));
		Make("Slider_Music", settings, typeof(Slider));
		Make("Toggle_Controls_Tilt", settings, typeof(Toggle));
		Make("Toggle_Controls_Buttons", settings, typeof(Toggle));

		loading = Prefab("Canvas_Loading", typeof(Loading_Start));
		city = Prefab("Canvas_City");
		for (int n = 1; n <= 4; n++)
		{
			// City buttons lie 100 apart on x; the lock for city n costs (n - 1) * 10000, so city
			// 2 is 10000, city 4 is 30000 and city 1 has none.
			Add<Button_City>(Make("Button_City_0" + n, city, typeof(Image)), b => b.city = n).transform.position = new Vector3(n * 100, 0, 0);
			if (n > 1) Locker<Button_Locker_City>("Locker_City_0" + n, city, l => { l.locker_city = n; l.price = (n - 1) * 10000; });
		}
		for (int n = 1; n <= 3; n++)
			Add<Button_Time>(Make("Button_Time_0" + n, city, typeof(Image)), b => b.time = n).transform.position = new Vector3(n * 100, -100, 0);
		Make("Selector_City", city, typeof(Image), typeof(City_Selector_City));
		Make("Selector_Time", city, typeof(Image), typeof(City_Selector_Time));

		gamemode = Prefab("Canvas_GameMode");
		for (int n = 1; n <= 4; n++)
			Add<Button_GameMode>(Make("Button_GameMode_0" + n, gamemode, typeof(Image)), b => b.gamemode = n).transform.position = new Vector3(n * 100, 0, 0);
		for (int n = 1; n <= 2; n++)
			Add<Button_Way>(Make("Button_Way_0" + n, gamemode, typeof(Image)), b => b.way = n).transform.position = new Vector3(n * 100, -100, 0);
		Make("Selector_GameMode", gamemode, typeof(Image), typeof(GameMode_Selector_GameMode));
		Make("Selector_Way", gamemode, typeof(Image), typeof(GameMode_Selector_Way));
		Locker<Button_Locker_GameMode>("Locker_GameMode_04", gamemode, l => { l.locker_gamemode = 4; l.price = 20000; });
		Locker<Button_Locker_GameMode>("Locker_GameMode_05", gamemode, l => { l.locker_gamemode = 5; l.price = 10000; });

		// Texture names are zero-padded: wheel_01 to wheel_10, helmet_01 to helmet_10 and color_01
		// to color_06.
		var wheel_textures = Enumerable.Range(1, 10).Select(n => Asset<Texture>("wheel_" + n.ToString("00"))).ToArray();
		var helmet_textures = Enumerable.Range(1, 10).Select(n => Asset<Texture>("helmet_" + n.ToString("00"))).ToArray();
		var color_textures = Enumerable.Range(1, 6).Select(n => Asset<Texture>("color_" + n.ToString("00"))).ToArray();
		bullet = Prefab("Bullet", typeof(Bullet));
		// Ten bike prefabs, Moto_01 to Moto_10; bikes[n - 1] is bike n.
		bikes = new GameObject[10];
		for (int n = 1; n <= 10; n++)
		{
			var bike = bikes[n - 1] = Prefab("Moto_" + n.ToString("00"));
			// All bikes share the same three texture arrays, so the update scripts of every bike
			// point at the same assets.
			Texture[] w = wheel_textures, h = helmet_textures, c = color_textures;
			Add<Wheels_Update>(Make("Wheels", bike, typeof(Renderer)), u =>
			{
				u.wheel_01 = w[0]; u.wheel_02 = w[1]; u.wheel_03 = w[2]; u.wheel_04 = w[3]; u.wheel_05 = w[4];
				u.wheel_06 = w[5]; u.wheel_07 = w[6]; u.wheel_08 = w[7]; u.wheel_09 = w[8]; u.wheel_10 = w[9];
			});
			Add<Helmet_Update>(Make("Helmet", bike, typeof(Renderer)), u =>
			{
				u.helmet_01 = h[0]; u.helmet_02 = h[1]; u.helmet_03 = h[2]; u.helmet_04 = h[3]; u.helmet_05 = h[4];
				u.helmet_06 = h[5]; u.helmet_07 = h[6]; u.helmet_08 = h[7]; u.helmet_09 = h[8]; u.helmet_10 = h[9];
			});
			var body = Make("Body", bike, typeof(Renderer));
			// The body's shared material is named after its bike, as "Moto_03" for bike 3.
			body.GetComponent<Renderer>().sharedMaterial = Asset<Material>(bike.name);
			Add<Colors_Update>(body, u =>
			{
				u.color_01 = c[0]; u.color_02 = c[1]; u.color_03 = c[2]; u.color_04 = c[3]; u.color_05 = c[4]; u.color_06 = c[5];
			});
			Make("Braking_Light", bike, typeof(Renderer), typeof(Braking_Light));
			Make("Turbo", bike, typeof(Renderer), typeof(Turbo));
			for (int weapon = 1; weapon <= 2; weapon++)
				Add<Weapon>(Make("Weapon_0" + weapon, bike), x => { x.weapon = weapon; x.bullet = bullet; }).transform.position = new Vector3(weapon * 2 - 3, 1, 1);
		}

		menu_motos = Prefab("Menu_Motos");
		menu_wheels = Prefab("Menu_Wheels");
		menu_helmet = Prefab("Menu_Helmet");
		menu_colors = Prefab("Menu_Colors");
		for (int n = 1; n <= 10; n++)
		{
			Add<Button_Moto>(Make("Button_Moto_" + n.ToString("00"), menu_motos, typeof(Image)), b => b.moto = n);
			Add<Button_Wheel>(Make("Button_Wheel_" + n.ToString("00"), menu_wheels, typeof(Image)), b => b.wheel = n);
			Add<Button_Helmet>(Make("Button_Helmet_" + n.ToString("00"), menu_helmet, typeof(Image)), b => b.button = n);
			if (n <= 6) Add<Button_Colors>(Make("Button_Colors_" + n.ToString("00"), menu_colors, typeof(Image)), b => b.color = n);
			// Bikes 1 and 2 have no lock; bike n costs (n - 2) * 10000, so bike 3 is 10000 and
			// bike 10 is 80000.
			if (n > 2) Locker<Button_Locker_Motos>("Locker_Moto_" + n.ToString("00"), menu_motos, l => { l.locker_moto = n; l.price = (n - 2) * 10000; });
			// Wheels and helmets 6 to 10 and colours 4 to 6 are locked at 5000 each.
			if (n > 5) Locker<Button_Locker_Wheels>("Locker_Wheels_" + n.ToString("00"), menu_wheels, l => { l.locker_wheels = n; l.price = 5000; });
			if (n > 5) Locker<Button_Locker_Helmets>("Locker_Helmet_" + n.ToString("00"), menu_helmet, l => { l.locker_helmet = n; l.price = 5000; });
			if (n > 3 && n <= 6) Locker<Button_Locker_Colors>("Locker_Colors_" + n.ToString("00"), menu_colors, l => { l.locker_colors = n; l.price = 5000; });
		}

		// The garage is made before the main menu is wired, since Canvas_Main_Menu's menu_next
		// points at it; Canvas_Garage is added only after main_menu exists, since its menu_back
		// points back.
		garage = Prefab("Canvas_Garage");
		Make("Slider_TopSpeed", garage, typeof(Slider));
		Make("Slider_Handling", garage, typeof(Slider));
		Make("Slider_Brake", garage, typeof(Slider));
		Make("Button_Left", garage, typeof(Image), typeof(Button_Left));
		Make("Button_Right", garage, typeof(Image), typeof(Button_Right));
		Make("Button_TopSpeed", garage, typeof(Image), typeof(AudioSource), typeof(Button_TopSpeed));
		Make("Button_Handling", garage, typeof(Image), typeof(AudioSource), typeof(Button_Handling));
		Make("Button_Braking", garage, typeof(Image), typeof(AudioSource), typeof(Button_Braking));
		main_menu = Prefab("Canvas_Main_Menu");
		Add<Canvas_Main_Menu>(main_menu, m =>
		{
			m.menu_next = garage;
			m.menu_settings = settings;
		});
		Add<MainMenu_Music>(Make("MainMenu_Music", main_menu, typeof(Image)), m =>
		{
			m.button_true = Asset<Sprite>("music_on");
			m.button_false = Asset<Sprite>("music_off");
		});
		Add<Canvas_Garage>(garage, g =>
		{
			g.menu_next = gamemode;
			g.menu_back = main_menu;
			g.menu_motos = menu_motos;
			g.menu_wheels = menu_wheels;
			g.menu_helmet = menu_helmet;
			g.menu_colors = menu_colors;
		});
		// Game mode and city point at each other and at loading, all made above.
		Add<Canvas_GameMode>(gamemode, g =>
		{
			g.menu_next = city;
			g.menu_back = garage;
			g.loading = loading;
		});
		Add<Canvas_City>(city, c =>
		{
			c.menu_back = gamemode;
			c.loading = loading;
		});

		effect_surpass = Prefab("Effect_Surpass", typeof(moveThis), typeof(destroyThisTimed));
		effect_crash = Prefab("Effect_Crash", typeof(moveThisAdvanced), typeof(destroyThisTimed));
		effect_timeadd = Prefab("Effect_TimeAdd", typeof(moveThis), typeof(destroyThisTimed));
		effect_star = Prefab("Effect_Star", typeof(rotateThis), typeof(Destroy_AfterTime));
		screenshot = Prefab("ScreenShot", typeof(Destroy_AfterTime));
		ads_video = Prefab("Ads_Video", typeof(ChartBoost_Show));
		finish_flag = Prefab("Finish_Flag");
		finish_line = Prefab("FinishLine", typeof(FinishLine));
		checkpoint = Prefab("Timer_CheckPoint");
		// The checkpoint's trigger box is 6 x 4 x 4.
		Add<Collider>(checkpoint, c => c.size = new Vector3(6, 4, 4));
		Add<Timer_CheckPoint>(checkpoint, t => t.effect_timeadd = effect_timeadd);

		score_table = Prefab("Canvas_ScoreTable");
		Add<Canvas_ScoreTable>(score_table, s => s.loading = loading);
		Make("ScoreTable_Total", score_table, typeof(Text), typeof(ScoreTable_Total));
		Make("ScoreTable_Record", score_table, typeof(Text), typeof(ScoreTable_Record));
		continue_crashed = Prefab("Canvas_Continue_Crashed");
		continue_timesup = Prefab("Canvas_Continue_TimesUp");
		// Both continue canvases get the same score table and ad video.
		foreach (var c in new[] { continue_crashed, continue_timesup })
			Add<Canvas_Continue>(c, x => { x.scoretable = score_table; x.ads_video = ads_video; });
		pause = Prefab("Canvas_Pause");
		Add<Canvas_Pause>(pause, p => { p.settings = settings; p.loading = loading; });

		gameplay = Prefab("Canvas_GamePlay", typeof(AudioSource));
		Add<Canvas_GamePlay>(gameplay, g => g.pause = pause);
		Add<Distance_Controller>(Make("Distance", gameplay, typeof(Text)), d => d.timer_checkpoint = checkpoint);
		var highspeed_panel = Make("HighSpeed_Panel", gameplay, typeof(RectTransform));
		// Each of the two labels gets its own panel as parent, and both panels start at x = -120.
		Add<HighSpeed_Controller>(Make("HighSpeed", highspeed_panel, typeof(Text)), h => h.parent = highspeed_panel);
		var wrongway_panel = Make("WrongWay_Panel", gameplay, typeof(RectTransform));
		Add<WrongWay_Controller>(Make("WrongWay", wrongway_panel, typeof(Text)), w => w.parent = wrongway_panel);
		foreach (var panel in new[] { highspeed_panel, wrongway_panel })
			panel.GetComponent<RectTransform>().anchoredPosition = new Vector2(-120, 0);
		Make("Score", gameplay, typeof(Text), typeof(Score_Controller));
		Make("Times", gameplay, typeof(Text), typeof(Times_Controller));
		Make("Record", gameplay, typeof(Text), typeof(Record_Controller));
		// Timer sits under Timer_Panel, one level deeper than Timer_Mission.
		Make("Timer", Make("Timer_Panel", gameplay), typeof(Text), typeof(Animation), typeof(Timer_Controller));
		Make("Timer_Mission", gameplay, typeof(Text), typeof(Animation), typeof(Timer_Mission_Controller));
		var mission = Make("Mission", gameplay);
		Add<Mission_Moto>(Make("Mission_Moto", Make("Mission_Bar", mission), typeof(RectTransform)), m =>
		{
			m.scoretable = score_table;
			m.finishline = finish_line;
			m.finish_flag = finish_flag;
		});
		Make("Mission_Show", mission, typeof(Text), typeof(Mission_Show));
		Make("Mission_Distance_Left", mission, typeof(Text), typeof(Mission_Distance_Left));
		Make("Distance_Show", gameplay, typeof(Text), typeof(Distance_Show));
		Add<Controls_Check>(Make("Controls_Tilt", gameplay), c => c.controls = 0);
		Add<Controls_Check>(Make("Controls_Buttons", gameplay), c => c.controls = 1);
		Make("Button_Accelerate", gameplay, typeof(Button_Accelerate));
		Make("Button_Shoot", gameplay, typeof(Button_Shoot));
		Make("Button_Camera", gameplay, typeof(Camera_Position));

		// Three traffic prefabs with speeds 20, 25 and 30, from 20 + n * 5.
		vehicles = new GameObject[3];
		for (int n = 0; n < 3; n++)
		{
			var vehicle = vehicles[n] = Prefab("Vehicle_0" + (n + 1));
			vehicle.tag = "vehicle";
			Add<Collider>(vehicle, c => c.size = new Vector3(3, 3, 5));
			Add<Vehicle>(vehicle, v => v.speed = 20 + n * 5);
			Make("Body", vehicle, typeof(Renderer));
			var detector = Make("Detector", vehicle);
			// The detector box sits 6 ahead of its vehicle; sharing its root with the vehicle, it
			// never reports that vehicle, since Engine skips such pairs.
			Add<Collider>(detector, c => c.size = new Vector3(2, 2, 4)).transform.position = new Vector3(0, 0, 6);
			Add<Vehicle_Detector>(detector, d => d.parent = vehicle);
			// The surpass box is 20 wide and lies 8 behind the vehicle.
			Add<Collider>(Make("Surpass", vehicle, typeof(Vehicle_Surpass_Detector)), c => c.size = new Vector3(20, 4, 2)).transform.position = new Vector3(0, 0, -8);
			vehicle.AddComponent<Destroy_AfterSurpass>();
		}
		// The set's two slots lie 30 apart on z and each picks from the three traffic prefabs.
		vehicle_set = Prefab("Vehicle_Set_01", typeof(Vehicle_Set_Parent));
		for (int n = 0; n < 2; n++)
			Add<Vehicle_Set_Child>(Make("Slot_0" + (n + 1), vehicle_set, typeof(Renderer)), c =>
			{
				c.@object = vehicles;
				c.object_qty = vehicles.Length;
			}).transform.position = new Vector3(0, 0, n * 30);

		sections = new GameObject[4];
		for (int n = 0; n < 4; n++) sections[n] = Prefab("Level_0" + (n + 1));
		for (int n = 0; n < 4; n++)
		{
			var section = sections[n];
			// Each section makes one of the other three next, so no prefab holds itself.
			Add<Level>(section, l =>
			{
				l.level = sections.Where(s => s != section).ToArray();
				l.level_qty = 3;
				// Each section gets distance 300 and level_qty 3, the length of its list.
				l.distance = 300;
			});
			// Pickups: the small star and the multiplier at x = 8, z 150 and 100; the big star at
			// x = -4.29, z 250.
			Add<PowerUp_Star>(Make("Star", section, typeof(Collider)), s => s.effect_star = effect_star).transform.position = new Vector3(8, 0, 150);
			Add<PowerUp_Star>(Make("Star_Big", section, typeof(Collider)), s => { s.effect_star = effect_star; s.big = true; }).transform.position = new Vector3(-4.29f, 0, 250);
			Make("PowerUp_Times", section, typeof(Collider), typeof(PowerUp_Times)).transform.position = new Vector3(8, 0, 100);
			Make("Neon", section, typeof(Renderer), typeof(Neon)).transform.position = new Vector3(30, 5, 100);
			Make("Building", section, typeof(Random_Flip)).transform.position = new Vector3(-40, 0, 50);
			Make("Tree", section, typeof(Destroy_Random)).transform.position = new Vector3(40, 0, 200);
		}
	}

	/// <summary>
	/// Makes an asset object with Engine.Prefab, then adds the given component types.
	/// </summary>
	static GameObject Prefab(string name, params Type[] components)
	{
		var prefab = Engine.Prefab(name);
		foreach (var type in components) prefab.AddComponent(type);
		return prefab;
	}

	/// <summary>
	/// Makes a GameObject, hangs it under the parent if one is given and adds the listed
	/// components; it serves both scene objects and prefab children.
	/// </summary>
	static GameObject Make(string name, GameObject parent = null, params Type[] components)
	{
		var g = new GameObject(name);
		if (parent != null) g.transform.parent = parent.transform;
		foreach (var type in components) g.AddComponent(type);
		return g;
	}

	/// <summary>
	/// Adds T, sets its fields through the callback before anything else runs, and returns it so
	/// callers can place its transform.
	/// </summary>
	static T Add<T>(GameObject g, Action<T> set = null) where T : Component, new()
	{
		var c = g.AddComponent<T>();
		set?.Invoke(c);
		return c;
	}

	/// <summary>
	/// A lock is an Image object under its menu that carries the lock script.
	/// </summary>
	static void Locker<T>(string name, GameObject menu, Action<T> set) where T : Component, new() =>
		Add(Make(name, menu, typeof(Image)), set);

	/// <summary>
	/// A blank asset that has only its name.
	/// </summary>
	static T Asset<T>(string name) where T : UnityEngine.Object, new() => new T { name = name };
}
