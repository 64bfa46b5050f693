/*
 * Makes this button's moto number the current Controller.player_object, sets Player_Object.update,
 * saves the choice to PlayerPrefs and sends an Audio_Tune message.
 */
using UnityEngine;

[System.Serializable]
public class Button_Moto : MonoBehaviour {
	
	public	int moto 					=  1;
	public 	GameObject audio_controller;
	
	public void Start () {
		audio_controller = GameObject.Find("Audio_Controller");
	}
	
	public void Set () {
		Controller.player_object				= moto;
		Player_Object.update					= true;
		PlayerPrefs.SetInt("player_object",		Controller.player_object);
		audio_controller.SendMessage("Audio_Tune", SendMessageOptions.DontRequireReceiver);
	}
}
