/*
 * Each button copies its inspector-set time into the static Canvas_City.time, which the time
 * selector follows, and saves it under "time".
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Button_Time : MonoBehaviour
{
	public int time = 1;
	public GameObject audio_controller;

	public void Start ()
	{
		audio_controller = GameObject.Find("Audio_Controller");
	}
	
	public void Click ()
	{	
		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		Canvas_City.time = time;
		
		PlayerPrefs.SetInt ("time", Canvas_City.time);}
}
