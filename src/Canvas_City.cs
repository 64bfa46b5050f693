/*
 * Holds the chosen city and time as statics shared with the button and selector scripts, loaded on
 * Start. Next replaces this canvas with the loading prefab, and Back or Escape replaces it with
 * the menu prefab.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Canvas_City : MonoBehaviour
{
	public static int city = 1;
	public static int time = 1;
	public GameObject menu_back;
	public GameObject loading;
	public GameObject audio_controller;
	
	public void Start()
	{	
		audio_controller = GameObject.Find("Audio_Controller");
		
		city = PlayerPrefs.GetInt ("city");
		time = PlayerPrefs.GetInt ("time");
		
		// GetInt returns 0 for a missing key, so a fresh install falls back to city 1 and time 1.
		if(city == 0)
			city = 1;
		
		if(time == 0)
			time = 1;
	}
	
	public void Next ()
	{
		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		Instantiate(loading);
		Destroy(gameObject);}
	
	public void Back ()
	{
		audio_controller.SendMessage("Audio_Click",SendMessageOptions.DontRequireReceiver);
		Instantiate(menu_back);
		Destroy(gameObject);}
	
	public void Update ()
	{	
		if(Input.GetKeyDown(KeyCode.Escape)){  // exit
		Back();}
	}
}
