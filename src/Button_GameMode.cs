/*
 * Each button copies its inspector-set gamemode into the static Canvas_GameMode.gamemode and saves
 * it under "gamemode" in PlayerPrefs, after a click sound.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Button_GameMode : MonoBehaviour
{
	public int gamemode = 1;
	public GameObject audio_controller;

	public void Start ()
	{
		audio_controller = GameObject.Find("Audio_Controller");
	}
	
	public void Click ()
	{	
		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		Canvas_GameMode.gamemode = gamemode;
		
		PlayerPrefs.SetInt ("gamemode", Canvas_GameMode.gamemode);
	}
}
