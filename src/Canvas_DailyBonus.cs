/*
 * Runs the daily bonus ladder. Start loads the current bonus day and the five claim flags that the
 * Get buttons read, then raises the day by one whenever the saved day of the month differs from
 * today's. Canvas_Main_Menu.canvas_layer is 1 while this screen is open and goes back to 0 on
 * Close or Escape.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Canvas_DailyBonus : MonoBehaviour
{
	public static int day = 1;
	public static int day_01; 
	public static int day_02;
	public static int day_03;
	public static int day_04;
	public static int day_05;
	public GameObject audio_controller;
	public static int day_start = 11;
	public static int day_actual = 11;
	public static bool day_start_is_saved = false;
	
	public void Start()
	{	
		audio_controller = GameObject.Find("Audio_Controller");
		Canvas_Main_Menu.canvas_layer = 1;
		
		// Only a new player (nothing saved) records today; a saved day stays until another day is seen.
		day_start = PlayerPrefs.GetInt ("day_start");
		if(day_start == 0)
		{
		day_start_is_saved = true;
		// Days of the month run from 1 to 31, so a stored 0 can only mean nothing was saved.
		day_start = System.DateTime.Now.Day;
		PlayerPrefs.SetInt ("day_start", day_start);}
		
		day_actual = System.DateTime.Now.Day;
		day = PlayerPrefs.GetInt ("day");			
		if(day == 0)
			day = 1;
		
		day_01 = PlayerPrefs.GetInt ("day_01");
		day_02 = PlayerPrefs.GetInt ("day_02");
		day_03 = PlayerPrefs.GetInt ("day_03");
		day_04 = PlayerPrefs.GetInt ("day_04");
		day_05 = PlayerPrefs.GetInt ("day_05");
			
			// Example: saved day_start 14 and today 15 turn day 2 into 3 and save 15, so a later
			// Start on that date adds nothing.
			if(day_actual != day_start)
			{
			day += 1; 
			day_05 = 0;
			day_start = day_actual;
			PlayerPrefs.SetInt("day_start", day_start); 
			PlayerPrefs.SetInt ("day", day);} 
	}
	
	public void Close ()
	{	
		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		Canvas_Main_Menu.canvas_layer = 0;
		Destroy(gameObject);}
	
	public void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape)){
		Close();}
	}
}
