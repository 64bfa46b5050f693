/*
 * Top-bar buttons. Each one plays the click sound. Shop and DailyBonus then spawn their overlay
 * prefabs, and watchandget asks the scene object named HeyZap to show content through SendMessage.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class Canvas_TopBar : MonoBehaviour
{
	public GameObject menu_shop;
	public GameObject menu_dailybonus;
	public GameObject video_show;
	public GameObject audio_controller;

	public void Start()
	{
		audio_controller = GameObject.Find("Audio_Controller");
	}

	public void Shop()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Instantiate(menu_shop);
	}

	public void watchandget()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// DontRequireReceiver only covers a missing handler; the HeyZap object itself must exist
		// for the call to be made.
		GameObject.Find("HeyZap").SendMessage("Show", SendMessageOptions.DontRequireReceiver);
	}

	public void DailyBonus()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Instantiate(menu_dailybonus);
	}
}
