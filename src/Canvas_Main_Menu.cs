/*
 * Runs the main menu. Start requests a banner and a sign-in through SendMessage to named scene
 * objects, and resets the static canvas_layer to 0. It also removes a leftover gameplay canvas and
 * starts or stops the Controller's music from the stored flag. The Play buttons choose a vehicle
 * index in Controller.player_object, flag Player_Object for refresh, open the next menu and
 * destroy this one. The Settings and Shop canvases set canvas_layer to 1 while open, which keeps
 * Escape here from quitting.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

[Serializable]
public class Canvas_Main_Menu : MonoBehaviour
{
	public GameObject menu_settings;
	public GameObject menu_next;
	/// <summary>
	/// Shared overlay state: 0 means no overlay is open, so Escape quits.
	/// </summary>
	public static int canvas_layer;
	public GameObject audio_controller;
	public GameObject controller;

	public void Start()
	{
		GameObject.Find("StartApp_Start").SendMessage("Banner_Show", SendMessageOptions.DontRequireReceiver);
		audio_controller = GameObject.Find("Audio_Controller");
		canvas_layer = 0;
		GameObject.Destroy(GameObject.Find("Canvas_GamePlay(Clone)"));
		GameObject.Find("GPGS").SendMessage("Login", SendMessageOptions.DontRequireReceiver);
		controller = GameObject.Find("Controller");
		// A music value of 0 means music plays; Music flips the same flag and saves it.
		if(Controller.music == 0)
		{
			controller.GetComponent<AudioSource>().Play();
		}
		else
		{
			controller.GetComponent<AudioSource>().Stop();
		}
	}

	public void Play_01()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// The selected vehicle index that the upgrade buttons read to pick their fields.
		Controller.player_object = 1;
		Player_Object.update = true;
		Instantiate(menu_next);
		GameObject.Destroy(gameObject);
	}

	public void Play_02()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Controller.player_object = 2;
		Player_Object.update = true;
		Instantiate(menu_next);
		GameObject.Destroy(gameObject);
	}

	public void Music()
	{
		if(Controller.music == 0)
		{
			Controller.music = 1;
			PlayerPrefs.SetInt("music", Controller.music);
			controller.GetComponent<AudioSource>().Stop();
		}
		else
		{
			Controller.music = 0;
			PlayerPrefs.SetInt("music", Controller.music);
			controller.GetComponent<AudioSource>().Play();
		}
	}

	public void Settings()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Instantiate(menu_settings);
	}

	public void Video()
	{
		GameObject.Find("HeyZap").SendMessage("Show", SendMessageOptions.DontRequireReceiver);
	}

	public void Update()
	{
		// Escape is ignored while an overlay has set canvas_layer to 1.
		if(Input.GetKeyDown(KeyCode.Escape) && canvas_layer == 0)
		{
			StartCoroutine(Quit());
		}
	}

	public IEnumerator Quit()
	{
		// The wait uses scaled time, so it elapses only while Time.timeScale is above zero.
		yield return new WaitForSeconds(1f);
		Application.Quit();
	}
}
