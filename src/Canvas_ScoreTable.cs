/*
 * End-of-run score screen. Start shows a banner. The buttons either return to the main menu, open
 * the leaderboard via a SendMessage to the GPGS object, or ask the HeyZap object to show an ad
 * before reloading the Levels scene. Next advances and saves Controller.level first, so the
 * reloaded scene starts the following level, while Restart replays the current one.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class Canvas_ScoreTable : MonoBehaviour
{
	public GameObject main_menu;
	public GameObject loading;
	public GameObject show_interstitial;
	public GameObject audio_controller;

	public void Start()
	{
		audio_controller = GameObject.Find("Audio_Controller");
		GameObject.Find("StartApp_Start").SendMessage("Banner_Show", SendMessageOptions.DontRequireReceiver);
	}

	public void MainMenu()
	{
		GameObject.Find("StartApp_Start").SendMessage("Banner_Show", SendMessageOptions.DontRequireReceiver);
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// Clears the pause flag so the menu scene does not start in a paused state.
		Controller.paused = false;
		Application.LoadLevel("MainMenu");
		GameObject.Destroy(gameObject);
	}

	public void Share()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		print("share");
	}

	public void Ranking()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// Ranking and Leaderboard send the same message and behave identically.
		GameObject.Find("GPGS").SendMessage("ShowLeaderBoard", SendMessageOptions.DontRequireReceiver);
	}

	public void Leaderboard()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		GameObject.Find("GPGS").SendMessage("ShowLeaderBoard", SendMessageOptions.DontRequireReceiver);
	}

	public void Next()
	{
		GameObject.Find("HeyZap").SendMessage("Show", SendMessageOptions.DontRequireReceiver);
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// Incremented and saved before the load, e.g. level 3 becomes 4 and "level" is stored as
		// 4.
		Controller.level += 1;
		PlayerPrefs.SetInt("level", Controller.level);
		Application.LoadLevel("Levels");
	}

	public void Restart()
	{
		GameObject.Find("HeyZap").SendMessage("Show", SendMessageOptions.DontRequireReceiver);
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Application.LoadLevel("Levels");
	}
}
