/*
 * Decides on each Start whether to spawn the daily bonus canvas, using a saved day key separate
 * from Canvas_DailyBonus's own. After a one-second wait it spawns the canvas on the very first
 * launch, or when today's day of the month differs from the saved one, which it then saves.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class Canvas_DailyBonus_Check : MonoBehaviour
{	
	public GameObject canvas_dailybonues;
	public static int day_start_check = 11;
	public static int day_actual_check = 11;
	public static bool day_start_is_saved_check = false;
	public int showed_first_time = 0;
	
	public IEnumerator Start()
	{			
		day_start_check = PlayerPrefs.GetInt ("day_start_check");
		showed_first_time = PlayerPrefs.GetInt ("showed_first_time");			
	
		// Only a new player (nothing saved) records today; a saved day stays until another day is seen.
		if(day_start_check == 0)
		{
		day_start_is_saved_check = true;
		day_start_check = System.DateTime.Now.Day;
		PlayerPrefs.SetInt ("day_start_check", day_start_check);}
		
		day_actual_check = System.DateTime.Now.Day;
		yield return new WaitForSeconds(1);
		
		// The first-launch branch leaves day_start_check alone because the block above has already
		// set it to today.
		if(showed_first_time == 0){
		showed_first_time = 1;
	    PlayerPrefs.SetInt("showed_first_time", showed_first_time);
		Instantiate(canvas_dailybonues);}
		
		else if(day_actual_check != day_start_check)
		{
		day_start_check = day_actual_check;
		PlayerPrefs.SetInt("day_start_check", day_start_check); 
		Instantiate(canvas_dailybonues);}
	}	
}
