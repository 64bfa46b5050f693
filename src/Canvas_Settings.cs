/*
 * Settings overlay. Start marks canvas_layer as 1 so the main menu's Escape does not quit, and
 * Close sets it back to 0. A coroutine started in Start runs every 0.01 s for as long as the
 * object lives. On each run it copies the slider value into Controller.music_volume, applies that
 * to the Controller's AudioSource and saves music and volume. It also makes the two control
 * toggles mirror Controller.controls, so the tilt and buttons handlers only need to set and save
 * that value.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

[Serializable]
public class Canvas_Settings : MonoBehaviour
{
	public GameObject toggle_music;
	public GameObject slider_music;
	public GameObject toggle_controls_tilt;
	public GameObject toggle_controls_buttons;
	public GameObject controller;
	public GameObject audio_controller;

	public void Close()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Canvas_Main_Menu.canvas_layer = 0;
		GameObject.Destroy(gameObject);
	}

	public void Start()
	{
		audio_controller = GameObject.Find("Audio_Controller");
		Canvas_Main_Menu.canvas_layer = 1;
		toggle_music = GameObject.Find("Toggle_Music");
		slider_music = GameObject.Find("Slider_Music");
		toggle_controls_tilt = GameObject.Find("Toggle_Controls_Tilt");
		toggle_controls_buttons = GameObject.Find("Toggle_Controls_Buttons");
		controller = GameObject.Find("Controller");
		// Its first pass comes after a 0.01 s wait, so the controls value and the slider value set
		// below are already in place when it first reads them.
		StartCoroutine(Update_Settings());
		Controller.controls = PlayerPrefs.GetInt("controls");
		// The slider must hold the stored volume before the coroutine first copies it back;
		// otherwise the slider's default would overwrite the saved volume.
		GameObject.Find("Slider_Music").GetComponent<Slider>().value = Controller.music_volume;
	}

	public void Update()
	{
		// Close plays the click sound itself.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Close();
		}
	}

	public void Controls_Tilt()
	{
		// 0 selects tilt and 1 selects buttons; the coroutine updates the toggles on its next
		// pass.
		Controller.controls = 0;
		PlayerPrefs.SetInt("controls", Controller.controls);
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
	}

	public void Controls_Buttons()
	{
		Controller.controls = 1;
		PlayerPrefs.SetInt("controls", Controller.controls);
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
	}

	public IEnumerator Update_Settings()
	{
		while(true)
		{
			yield return new WaitForSeconds(0.01f);
			PlayerPrefs.SetInt("music", Controller.music);
			Controller.music_volume = slider_music.GetComponent<Slider>().value;
			controller.GetComponent<AudioSource>().volume = Controller.music_volume;
			PlayerPrefs.SetFloat("music_volume", Controller.music_volume);
			// Any value other than 0 is shown as the buttons option.
			if(Controller.controls == 0)
			{
				toggle_controls_tilt.GetComponent<Toggle>().isOn = true;
				toggle_controls_buttons.GetComponent<Toggle>().isOn = false;
			}
			else
			{
				toggle_controls_tilt.GetComponent<Toggle>().isOn = false;
				toggle_controls_buttons.GetComponent<Toggle>().isOn = true;
			}
		}
	}
}
