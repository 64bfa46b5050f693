/*
 * Records a helmet choice for the selected player slot and saves it. Start finds the audio object
 * by name, and Set relies on that reference, so Start must run first. Set copies this button's
 * number into one of ten static helmet fields on Controller, chosen by Controller.player_object.
 * It then writes all ten fields to PlayerPrefs and asks the audio object to play its tune.
 */
using UnityEngine;

[System.Serializable]
public class Button_Helmet : MonoBehaviour
{
	/// <summary>
	/// Helmet number this button assigns. The initializer and constructor give 1, but a value set
	/// on the component in the editor replaces it.
	/// </summary>
	public int button = 1;
	public GameObject audio_controller;

	public Button_Helmet()
	{
		button = 1;
	}

    public virtual void Start()
	{
		audio_controller = GameObject.Find("Audio_Controller");
	}

    public virtual void Set()
	{
		// 01
		if(Controller.player_object == 1)
		{
			Controller.player_object_01_helmet = this.button;
		}
		// 02
		if(Controller.player_object == 2)
		{
			Controller.player_object_02_helmet = this.button;
		}

		// 03
		if(Controller.player_object == 3)
		{
			Controller.player_object_03_helmet = this.button;
		}

		// 04
		if(Controller.player_object == 4)
		{
			Controller.player_object_04_helmet = this.button;
		}

		// 05
		if(Controller.player_object == 5)
		{
			Controller.player_object_05_helmet = this.button;
		}

		// 06
		if(Controller.player_object == 6)
		{
			Controller.player_object_06_helmet = this.button;
		}

		// 07
		if(Controller.player_object == 7)
		{
			Controller.player_object_07_helmet = this.button;
		}

		// 08
		if(Controller.player_object == 8)
		{
			Controller.player_object_08_helmet = this.button;
		}

		// 09
		if(Controller.player_object == 9)
		{
			Controller.player_object_09_helmet = this.button;
		}

		// 10
		if(Controller.player_object == 10)
		{
			Controller.player_object_10_helmet = this.button;
		}

		// All ten slots are saved on each call, not just the changed one, so PlayerPrefs matches
		// the Controller fields afterwards.
		PlayerPrefs.SetInt("player_object_01_helmet", Controller.player_object_01_helmet);
		PlayerPrefs.SetInt("player_object_02_helmet", Controller.player_object_02_helmet);
		PlayerPrefs.SetInt("player_object_03_helmet", Controller.player_object_03_helmet);
		PlayerPrefs.SetInt("player_object_04_helmet", Controller.player_object_04_helmet);
		PlayerPrefs.SetInt("player_object_05_helmet", Controller.player_object_05_helmet);
		PlayerPrefs.SetInt("player_object_06_helmet", Controller.player_object_06_helmet);
		PlayerPrefs.SetInt("player_object_07_helmet", Controller.player_object_07_helmet);
		PlayerPrefs.SetInt("player_object_08_helmet", Controller.player_object_08_helmet);
		PlayerPrefs.SetInt("player_object_09_helmet", Controller.player_object_09_helmet);
		PlayerPrefs.SetInt("player_object_10_helmet", Controller.player_object_10_helmet);
		audio_controller.SendMessage("Audio_Tune", SendMessageOptions.DontRequireReceiver);
	}
}
