/*
 * Offers one continue after a run ends. Start waits ten seconds and then replaces the canvas with
 * the score table, unless Continue or Close runs first. Continue shows the ad object, adds 20
 * seconds to both timers, respawns and restarts the player, and clears the crash and time-up
 * flags.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class Canvas_Continue : MonoBehaviour
{
	public GameObject unityAds;
	public GameObject player;
	public static int continue_number;
	public GameObject scoretable;
	public GameObject ads_video;
	public GameObject audio_controller;

	public IEnumerator Start ()
	{
		audio_controller = GameObject.Find("Audio_Controller");
		player = GameObject.Find("Player");
		
		// The count is static, and Continue leaves it at 1. The next time this canvas opens, it
		// skips the offer, resets the count to 0 and goes straight to the score table.
		if(continue_number == 0)
		{
		continue_number++;
		// Destroying this object in Continue or Close stops the coroutine, so the score table is
		// not spawned a second time.
		yield return new WaitForSeconds(10);
		continue_number = 0;
		Instantiate(scoretable);
		Destroy(gameObject);}
	
		else if(continue_number >= 1)
		{
		continue_number = 0;
		Instantiate(scoretable);
		Destroy(gameObject);}
	}
	
	public void Continue ()
	{	
		Instantiate(ads_video);
		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		
		Timer_Controller.time += 20;
		Timer_Mission_Controller.time += 20;
		player.SendMessage("Spawn",SendMessageOptions.DontRequireReceiver);
		player.SendMessage("Start",SendMessageOptions.DontRequireReceiver);
		
		Controller.can_play = true;
		Player.crashed = false;
		Timer_Controller.timesup = false;
		Player.speed = 10;
		player.GetComponent<AudioSource>().Play();
		Destroy(gameObject);}
	
	public void Close ()
	{	
		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		continue_number = 0;
		Instantiate(scoretable);
		Destroy(gameObject);}
}
