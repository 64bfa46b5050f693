/*
 * Records this button's colour for the currently selected player object and saves it. Set writes
 * the colour number into one of ten static slots on Controller, chosen by
 * Controller.player_object. It then stores all ten slots to PlayerPrefs and asks the audio object
 * found in Start to play its spray sound.
 */
using System;
using UnityEngine;
[Serializable]
public class Button_Colors : MonoBehaviour
{
	/// <summary>
	/// Colour number this button assigns, set per instance and defaulting to 1.
	/// </summary>
	public int color = 1;
	public GameObject audio_controller;
	public virtual void Start()
	{
		audio_controller = GameObject.Find("Audio_Controller");

	}
	/// <summary>
	/// Only player_object values 1 to 10 select a slot; any other value changes no slot, though the
	/// save and sound still happen.
	/// </summary>
	public virtual void Set()
	{

		if (Controller.player_object == 1)
		{
			Controller.player_object_01_color = color;
		}
		if (Controller.player_object == 2)
		{
			Controller.player_object_02_color = color;
		}
		if (Controller.player_object == 3)
		{
			Controller.player_object_03_color = color;
		}
		if (Controller.player_object == 4)
		{
			Controller.player_object_04_color = color;
		}
		if (Controller.player_object == 5)
		{
			Controller.player_object_05_color = color;
		}
		if (Controller.player_object == 6)
		{
			Controller.player_object_06_color = color;
		}
		if (Controller.player_object == 7)
		{
			Controller.player_object_07_color = color;
		}
		if (Controller.player_object == 8)
		{
			Controller.player_object_08_color = color;
		}
		if (Controller.player_object == 9)
		{
			Controller.player_object_09_color = color;
		}
		if (Controller.player_object == 10)
		{
			Controller.player_object_10_color = color;
		}
		// All ten keys are rewritten, not only the changed one, so storage mirrors the static
		// slots.
		PlayerPrefs.SetInt("player_object_01_color",Controller.player_object_01_color);
		PlayerPrefs.SetInt("player_object_02_color",Controller.player_object_02_color);
		PlayerPrefs.SetInt("player_object_03_color",Controller.player_object_03_color);
		PlayerPrefs.SetInt("player_object_04_color",Controller.player_object_04_color);
		PlayerPrefs.SetInt("player_object_05_color",Controller.player_object_05_color);
		PlayerPrefs.SetInt("player_object_06_color",Controller.player_object_06_color);
		PlayerPrefs.SetInt("player_object_07_color",Controller.player_object_07_color);
		PlayerPrefs.SetInt("player_object_08_color",Controller.player_object_08_color);
		PlayerPrefs.SetInt("player_object_09_color",Controller.player_object_09_color);
		PlayerPrefs.SetInt("player_object_10_color",Controller.player_object_10_color);
		audio_controller.SendMessage("Audio_Spray", SendMessageOptions.DontRequireReceiver);
	}
}
