/*
 * Stores this button's wheel number in the wheel slot of the current Controller.player_object, one
 * of the first ten, then saves all ten wheel slots to PlayerPrefs and sends an Audio_Tune message
 * to the object that Start finds by name.
 */
using UnityEngine;

[System.Serializable]
public class Button_Wheel : MonoBehaviour {
	
	public	int wheel 					=  1;
	public 	GameObject audio_controller;
	
	public void Start () {
		audio_controller = GameObject.Find("Audio_Controller");
	}
	
	public void Set () {

		// Only player_object values 1 to 10 have a slot; with any other value no field changes,
		// but the save below still runs. For example, player_object 3 and wheel 2 set
		// player_object_03_wheel to 2.
		if(Controller.player_object == 1)	Controller.player_object_01_wheel			= wheel;
		if(Controller.player_object == 2)	Controller.player_object_02_wheel			= wheel;
		if(Controller.player_object == 3)	Controller.player_object_03_wheel			= wheel;
		if(Controller.player_object == 4)	Controller.player_object_04_wheel			= wheel;
		if(Controller.player_object == 5)	Controller.player_object_05_wheel			= wheel;
		if(Controller.player_object == 6)	Controller.player_object_06_wheel			= wheel;
		if(Controller.player_object == 7)	Controller.player_object_07_wheel			= wheel;
		if(Controller.player_object == 8)	Controller.player_object_08_wheel			= wheel;
		if(Controller.player_object == 9)	Controller.player_object_09_wheel			= wheel;
		if(Controller.player_object == 10)	Controller.player_object_10_wheel			= wheel;

		// All ten slots are written on every call, so after Set the saved keys match the
		// Controller fields.
		PlayerPrefs.SetInt("player_object_01_wheel",Controller.player_object_01_wheel);
		PlayerPrefs.SetInt("player_object_02_wheel",Controller.player_object_02_wheel);
		PlayerPrefs.SetInt("player_object_03_wheel",Controller.player_object_03_wheel);
		PlayerPrefs.SetInt("player_object_04_wheel",Controller.player_object_04_wheel);
		PlayerPrefs.SetInt("player_object_05_wheel",Controller.player_object_05_wheel);
		PlayerPrefs.SetInt("player_object_06_wheel",Controller.player_object_06_wheel);
		PlayerPrefs.SetInt("player_object_07_wheel",Controller.player_object_07_wheel);
		PlayerPrefs.SetInt("player_object_08_wheel",Controller.player_object_08_wheel);
		PlayerPrefs.SetInt("player_object_09_wheel",Controller.player_object_09_wheel);
		PlayerPrefs.SetInt("player_object_10_wheel",Controller.player_object_10_wheel);

		audio_controller.SendMessage("Audio_Tune", SendMessageOptions.DontRequireReceiver);
	}
}
