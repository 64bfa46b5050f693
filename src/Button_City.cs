/*
 * On click, plays a sound through the object named Audio_Controller, stores this button's city in
 * Canvas_City.city and saves it under the "city" PlayerPrefs key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Button_City : MonoBehaviour
{
	public int city;
	public GameObject audio_controller;
	public Button_City() => city = 1;
	public virtual void Start() => audio_controller = GameObject.Find("Audio_Controller");
	public virtual void Click()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		Canvas_City.city = city;
		PlayerPrefs.SetInt("city", Canvas_City.city);
	}
}
