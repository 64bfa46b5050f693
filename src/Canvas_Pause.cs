/*
 * Pause overlay during play. Each button plays the click sound. Resume, restart and main-menu
 * reset Time.timeScale to 1 and clear Controller.paused, so the game is not left frozen after the
 * overlay goes away.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class Canvas_Pause : MonoBehaviour
{
	public GameObject settings;
	public GameObject main_menu;
	public GameObject loading;
	public GameObject audio_controller;
	public GameObject player;

	public void Start()
	{
		audio_controller = GameObject.Find("Audio_Controller");
		player = GameObject.Find("Player");
	}

	public void Play()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// Restoring the time scale and the player's engine sound undoes the pause.
		Time.timeScale = 1;
		player.GetComponent<AudioSource>().Play();
		Controller.paused = false;
		// A crashed run stays unplayable after resuming; only a live run gets can_play back.
		if(!Player.crashed)
		{
			Controller.can_play = true;
		}
		GameObject.Destroy(gameObject);
	}

	public void Restart()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// Needed before spawning the loading prefab, whose one-second WaitForSeconds runs on
		// scaled time and would never finish at a time scale of 0.
		Time.timeScale = 1;
		Controller.paused = false;
		Instantiate(loading);
	}

	public void Settings()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Instantiate(settings);
	}

	public void MainMenu()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Time.timeScale = 1;
		Controller.paused = false;
		Application.LoadLevel("MainMenu");
		GameObject.Destroy(gameObject);
	}
}
