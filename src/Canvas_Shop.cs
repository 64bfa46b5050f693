/*
 * Shop overlay. Start sets canvas_layer to 1 so the main menu's Escape does not quit while the
 * shop is open. Close, called by the close button or by Escape, plays the click, sets it back to 0
 * and destroys the overlay.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class Canvas_Shop : MonoBehaviour
{
	public static int day = 1;
	public GameObject audio_controller;
	public GameObject video_show;

	public void Start()
	{
		audio_controller = GameObject.Find("Audio_Controller");
		// Must be reset by Close; otherwise the main menu keeps ignoring Escape.
		Canvas_Main_Menu.canvas_layer = 1;
	}

	public void Close()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Canvas_Main_Menu.canvas_layer = 0;
		GameObject.Destroy(gameObject);
	}

	public void Button_01()
	{
	}

	public void Button_02()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
	}

	public void Button_03()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
	}

	public void Button_04()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
	}

	public void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Close();
		}
	}
}
