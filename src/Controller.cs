/*
 * Holds the game's shared state in static fields and fills them from PlayerPrefs at startup. Start
 * runs once on a persistent object: it fixes the screen and sleep settings, calls GetInt to load
 * saved money, selection, settings, per-vehicle stats and cosmetic choices, then loads the
 * MainMenu scene after four seconds. Because the fields are static, other scripts can read and
 * change them without a reference to this component, and they keep their values across scene
 * loads.
 */
using UnityEngine;
using System.Collections;

public class Controller : MonoBehaviour
{
	/// <summary>
	/// Initial values here apply only until GetInt overwrites the fields it reads; menu, can_play,
	/// paused and score are not touched by the code in this class.
	/// </summary>
	public static string menu = "main_menu";
	public static bool can_play;
	public static bool paused;
	public static int score;
	public static int money;
	
	/// <summary>
	/// Index of the selected vehicle; GetInt turns a stored or missing 0 into 1, so it is never 0
	/// after loading.
	/// </summary>
	public static int player_object = 1;
	/// <summary>
	/// Six stat blocks follow, one per vehicle 01 to 06, each with current top speed, handling and
	/// braking and a matching _max; GetInt sets every _max to a constant instead of reading it from
	/// PlayerPrefs.
	/// </summary>
	public static float player_object_01_topspeed;
	public static float player_object_01_topspeed_max;
	public static float player_object_01_handling;
	public static float player_object_01_handling_max;
	public static float player_object_01_braking;
	public static float player_object_01_braking_max;
	
	public static float player_object_02_topspeed;
	public static float player_object_02_topspeed_max;
	public static float player_object_02_handling;
	public static float player_object_02_handling_max;
	public static float player_object_02_braking;
	public static float player_object_02_braking_max;
	
	public static float player_object_03_topspeed;
	public static float player_object_03_topspeed_max;
	public static float player_object_03_handling;
	public static float player_object_03_handling_max;
	public static float player_object_03_braking;
	public static float player_object_03_braking_max;
	
	public static float player_object_04_topspeed;
	public static float player_object_04_topspeed_max;
	public static float player_object_04_handling;
	public static float player_object_04_handling_max;
	public static float player_object_04_braking;
	public static float player_object_04_braking_max;
	
	public static float player_object_05_topspeed;
	public static float player_object_05_topspeed_max;
	public static float player_object_05_handling;
	public static float player_object_05_handling_max;
	public static float player_object_05_braking;
	public static float player_object_05_braking_max;
	
	public static float player_object_06_topspeed;
	public static float player_object_06_topspeed_max;
	public static float player_object_06_handling;
	public static float player_object_06_handling_max;
	public static float player_object_06_braking;
	public static float player_object_06_braking_max;
	
	/// <summary>
	/// Wheel, color and helmet choices cover ten vehicles, 01 to 10, unlike the six stat blocks;
	/// the initial 1 holds only until GetInt, which stores whatever PlayerPrefs returns, 0 for a
	/// missing key, with no fallback.
	/// </summary>
	public static int player_object_01_wheel = 1;
	public static int player_object_02_wheel = 1;
	public static int player_object_03_wheel = 1;
	public static int player_object_04_wheel = 1;
	public static int player_object_05_wheel = 1;
	public static int player_object_06_wheel = 1;
	public static int player_object_07_wheel = 1;
	public static int player_object_08_wheel = 1;
	public static int player_object_09_wheel = 1;
	public static int player_object_10_wheel = 1;
	
	public static int player_object_01_color = 1;
	public static int player_object_02_color = 1;
	public static int player_object_03_color = 1;
	public static int player_object_04_color = 1;
	public static int player_object_05_color = 1;
	public static int player_object_06_color = 1;
	public static int player_object_07_color = 1;
	public static int player_object_08_color = 1;
	public static int player_object_09_color = 1;
	public static int player_object_10_color = 1;
	
	public static int player_object_01_helmet = 1;
	public static int player_object_02_helmet = 1;
	public static int player_object_03_helmet = 1;
	public static int player_object_04_helmet = 1;
	public static int player_object_05_helmet = 1;
	public static int player_object_06_helmet = 1;
	public static int player_object_07_helmet = 1;
	public static int player_object_08_helmet = 1;
	public static int player_object_09_helmet = 1;
	public static int player_object_10_helmet = 1;
	
	/// <summary>
	/// GetInt treats music as an off switch: 0 plays the AudioSource and any other value stops it.
	/// </summary>
	public static int music;
	public static float music_volume;
	public static int controls;
	
	/// <summary>
	/// Level number; like player_object, GetInt maps a stored or missing 0 to 1.
	/// </summary>
	public static int level = 1;
	
	IEnumerator Start ()
    {
		// Requests 1280 by 800 fullscreen each time Start runs.
		Screen.SetResolution (1280, 800, true);
		// Keeps this object, and with it the AudioSource that GetInt may start, alive across the
		// scene change at the end of Start.
		DontDestroyOnLoad(transform.gameObject);
		// Stops the screen from dimming or locking while the game runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		// Loading happens before the wait so every static field is filled before the next scene
		// can read it.
		GetInt();
		
		// The four-second pause keeps the current scene on screen before switching to MainMenu;
		// the coroutine ends after the load call.
		yield return new WaitForSeconds(4);
		Application.LoadLevel ("MainMenu");
	}
	
	/// <summary>
	/// PlayerPrefs getters return 0 for a key that was never set, so a 0 is treated as a first run
	/// and replaced by a default wherever the code provides one. A stat saved as exactly 0 cannot
	/// be told apart from a missing one and also gets the default.
	/// </summary>
	public virtual void GetInt ()
	{
		// Money has no fallback: a missing key gives 0.
		money = PlayerPrefs.GetInt("money");

		player_object = PlayerPrefs.GetInt("player_object");
		if(player_object == 0)
		player_object = 1;
		
		music = PlayerPrefs.GetInt("music");
		music_volume = PlayerPrefs.GetFloat("music_volume");
		// Needs an AudioSource on this GameObject; without one GetComponent returns null and the
		// Play or Stop call throws, ending GetInt before the stats are read.
		if(music == 0)
		GetComponent<AudioSource>().Play();
		else
		GetComponent<AudioSource>().Stop();
		
		controls = PlayerPrefs.GetInt("controls");
		
		// Worked example for vehicle 01: with no saved topspeed, GetFloat gives 0, the check sets
		// 0.4 and the max becomes 0.5; with a saved 0.45 the check is skipped, the value stays
		// 0.45, and the max is still 0.5.
		player_object_01_topspeed = PlayerPrefs.GetFloat("player_object_01_topspeed");
		player_object_01_handling = PlayerPrefs.GetFloat("player_object_01_handling");
		player_object_01_braking = PlayerPrefs.GetFloat("player_object_01_braking");
		if(player_object_01_topspeed == 0)
		player_object_01_topspeed = 0.4f;
		// This line is outside the if, because an unbraced if covers only its next statement, so
		// it runs on every load.
		player_object_01_topspeed_max = 0.5f;
		if(player_object_01_handling == 0)
		player_object_01_handling = 0.3f;
		player_object_01_handling_max = 0.4f;
		if(player_object_01_braking == 0)
		player_object_01_braking = 0.3f;
		player_object_01_braking_max = 0.4f;
		
		player_object_02_topspeed = PlayerPrefs.GetFloat("player_object_02_topspeed");
		player_object_02_handling = PlayerPrefs.GetFloat("player_object_02_handling");
		player_object_02_braking = PlayerPrefs.GetFloat("player_object_02_braking");
		if(player_object_02_topspeed == 0)
		player_object_02_topspeed = 0.5f;
		player_object_02_topspeed_max = 0.6f;
		if(player_object_02_handling == 0)
		player_object_02_handling = 0.45f;
		player_object_02_handling_max = 0.55f;
		if(player_object_02_braking == 0)
		player_object_02_braking = 0.42f;
		player_object_02_braking_max = 0.52f;
		
		player_object_03_topspeed = PlayerPrefs.GetFloat("player_object_03_topspeed");
		player_object_03_handling = PlayerPrefs.GetFloat("player_object_03_handling");
		player_object_03_braking = PlayerPrefs.GetFloat("player_object_03_braking");
		if(player_object_03_topspeed == 0)
		player_object_03_topspeed = 0.6f;
		player_object_03_topspeed_max = 0.7f;
		if(player_object_03_handling == 0)
		player_object_03_handling = 0.57f;
		player_object_03_handling_max = 0.67f;
		if(player_object_03_braking == 0)
		player_object_03_braking = 0.53f;
		player_object_03_braking_max = 0.64f;
		
		player_object_04_topspeed = PlayerPrefs.GetFloat("player_object_04_topspeed");
		player_object_04_handling = PlayerPrefs.GetFloat("player_object_04_handling");
		player_object_04_braking = PlayerPrefs.GetFloat("player_object_04_braking");
		if(player_object_04_topspeed == 0)
		player_object_04_topspeed = 0.8f;
		player_object_04_topspeed_max = 0.9f;
		if(player_object_04_handling == 0)
		player_object_04_handling = 0.64f;
		player_object_04_handling_max = 0.74f;
		if(player_object_04_braking == 0)
		player_object_04_braking = 0.64f;
		player_object_04_braking_max = 0.76f;
		
		player_object_05_topspeed = PlayerPrefs.GetFloat("player_object_05_topspeed");
		player_object_05_handling = PlayerPrefs.GetFloat("player_object_05_handling");
		player_object_05_braking = PlayerPrefs.GetFloat("player_object_05_braking");
		if(player_object_05_topspeed == 0)
		player_object_05_topspeed = 0.85f;
		player_object_05_topspeed_max = 0.94f;
		if(player_object_05_handling == 0)
		player_object_05_handling = 0.78f;
		player_object_05_handling_max = 0.88f;
		if(player_object_05_braking == 0)
		player_object_05_braking = 0.72f;
		player_object_05_braking_max = 0.84f;
		
		player_object_06_topspeed = PlayerPrefs.GetFloat("player_object_06_topspeed");
		player_object_06_handling = PlayerPrefs.GetFloat("player_object_06_handling");
		player_object_06_braking = PlayerPrefs.GetFloat("player_object_06_braking");
		if(player_object_06_topspeed == 0)
		player_object_06_topspeed = 0.9f;
		// Vehicle 06 has the highest defaults, and its top speed and handling caps reach 1.
		player_object_06_topspeed_max = 1;
		if(player_object_06_handling == 0)
		player_object_06_handling = 0.89f;
		player_object_06_handling_max = 1;
		if(player_object_06_braking == 0)
		player_object_06_braking = 0.8f;
		player_object_06_braking_max = 0.9f;
		
		player_object_01_wheel = PlayerPrefs.GetInt("player_object_01_wheel");
		player_object_02_wheel = PlayerPrefs.GetInt("player_object_02_wheel");
		player_object_03_wheel = PlayerPrefs.GetInt("player_object_03_wheel");
		player_object_04_wheel = PlayerPrefs.GetInt("player_object_04_wheel");
		player_object_05_wheel = PlayerPrefs.GetInt("player_object_05_wheel");
		player_object_06_wheel = PlayerPrefs.GetInt("player_object_06_wheel");
		player_object_07_wheel = PlayerPrefs.GetInt("player_object_07_wheel");
		player_object_08_wheel = PlayerPrefs.GetInt("player_object_08_wheel");
		player_object_09_wheel = PlayerPrefs.GetInt("player_object_09_wheel");
		player_object_10_wheel = PlayerPrefs.GetInt("player_object_10_wheel");
		
		player_object_01_color = PlayerPrefs.GetInt("player_object_01_color");
		player_object_02_color = PlayerPrefs.GetInt("player_object_02_color");
		player_object_03_color = PlayerPrefs.GetInt("player_object_03_color");
		player_object_04_color = PlayerPrefs.GetInt("player_object_04_color");
		player_object_05_color = PlayerPrefs.GetInt("player_object_05_color");
		player_object_06_color = PlayerPrefs.GetInt("player_object_06_color");
		player_object_07_color = PlayerPrefs.GetInt("player_object_07_color");
		player_object_08_color = PlayerPrefs.GetInt("player_object_08_color");
		player_object_09_color = PlayerPrefs.GetInt("player_object_09_color");
		player_object_10_color = PlayerPrefs.GetInt("player_object_10_color");
		
		player_object_01_helmet = PlayerPrefs.GetInt("player_object_01_helmet");
		player_object_02_helmet = PlayerPrefs.GetInt("player_object_02_helmet");
		player_object_03_helmet = PlayerPrefs.GetInt("player_object_03_helmet");
		player_object_04_helmet = PlayerPrefs.GetInt("player_object_04_helmet");
		player_object_05_helmet = PlayerPrefs.GetInt("player_object_05_helmet");
		player_object_06_helmet = PlayerPrefs.GetInt("player_object_06_helmet");
		player_object_07_helmet = PlayerPrefs.GetInt("player_object_07_helmet");
		player_object_08_helmet = PlayerPrefs.GetInt("player_object_08_helmet");
		player_object_09_helmet = PlayerPrefs.GetInt("player_object_09_helmet");
		player_object_10_helmet = PlayerPrefs.GetInt("player_object_10_helmet");
		
		level = PlayerPrefs.GetInt("level");
		if(level == 0)
		level = 1;
		
	}
}
