/*
 * Runs the garage screen. It swaps one of four sub-menu prefabs under this canvas and steps
 * Controller.player_object between 1 and 10, saving it to PlayerPrefs. Each frame it shows that
 * item's top speed, handling and braking on three sliders. Start must run first, because it looks
 * up the audio controller and the sliders that every other method uses. Next and Back replace the
 * whole canvas by instantiating another prefab and destroying this object.
 */
using System;
using UnityEngine.UI;
using UnityEngine;

[System.Serializable]
public class Canvas_Garage : MonoBehaviour
{
	/// <summary>
	/// Start overwrites these with a scene lookup by object name, so anything assigned in the
	/// Inspector is replaced. Update writes into the Slider on each.
	/// </summary>
	public GameObject slider_topspeed;
	public GameObject slider_handling;
	public GameObject slider_brake;
	
	/// <summary>
	/// menu_next and menu_back are whole screens that replace this canvas. The next four are
	/// sub-menu prefabs, and at most one of them is kept as a child at a time.
	/// </summary>
	public GameObject menu_next;
	public GameObject menu_back;
	public GameObject menu_motos;
	public GameObject menu_wheels;
	public GameObject menu_helmet;
	public GameObject menu_colors;
	public GameObject audio_controller;
	
	public virtual void Start ()
	{
		audio_controller = GameObject.Find("Audio_Controller");
		// Sets Canvas_Main_Menu's shared static layer value to 1 as this screen opens.
		Canvas_Main_Menu.canvas_layer = 1;
		slider_topspeed = GameObject.Find("Slider_TopSpeed");
		slider_handling = GameObject.Find("Slider_Handling");
		slider_brake = GameObject.Find("Slider_Brake");
		// Opens the motos tab as the default, which also plays a click when the screen appears.
		Motos();
	}
	
	/// <summary>
	/// Every tab handler follows the same pattern. It destroys the other three sub-menus if they
	/// are present, then creates its own only if none with its name exists, so repeated presses
	/// leave a single copy.
	/// </summary>
	public virtual void Motos ()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		GameObject.Find("MainCamera").SendMessage("Motos", SendMessageOptions.DontRequireReceiver);
		if(GameObject.Find("menu_colors"))
		Destroy(GameObject.Find("menu_colors"));
		if(GameObject.Find("menu_wheels"))
		Destroy(GameObject.Find("menu_wheels"));
		if(GameObject.Find("menu_helmet"))
		Destroy(GameObject.Find("menu_helmet"));
		if(!GameObject.Find("menu_motos"))
		{
			GameObject clone = Instantiate(menu_motos);
            // Instantiate gives the copy a "(Clone)" suffix. Renaming it lets the GameObject.Find
            // checks in the tab handlers find and remove it later.
            clone.transform.name = "menu_motos";
            // Parenting it to this canvas means the sub-menu goes away together with it in Next
            // and Back.
            clone.transform.parent = transform;
		}
	}
	
	public virtual void Wheels ()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		GameObject.Find("MainCamera").SendMessage("Wheels", SendMessageOptions.DontRequireReceiver);
		if(GameObject.Find("menu_motos"))
		Destroy(GameObject.Find("menu_motos"));
		if(GameObject.Find("menu_colors"))
		Destroy(GameObject.Find("menu_colors"));
		if(GameObject.Find("menu_helmet"))
		Destroy(GameObject.Find("menu_helmet"));
		if(!GameObject.Find("menu_wheels"))
		{
			GameObject clone = Instantiate(menu_wheels);
            clone.transform.name = "menu_wheels";
            clone.transform.parent = transform;
		}
	}
	
	public virtual void Helmet ()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		GameObject.Find("MainCamera").SendMessage("Helmets", SendMessageOptions.DontRequireReceiver);
		if(GameObject.Find("menu_motos"))
		Destroy(GameObject.Find("menu_motos"));
		if(GameObject.Find("menu_colors"))
		Destroy(GameObject.Find("menu_colors"));
		if(GameObject.Find("menu_wheels"))
		Destroy(GameObject.Find("menu_wheels"));
		if(!GameObject.Find("menu_helmet"))
		{
			GameObject clone = Instantiate(menu_helmet);
            clone.transform.name = "menu_helmet";
            clone.transform.parent = transform;
		}
	}
	
	public virtual void Colors ()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		GameObject.Find("MainCamera").SendMessage("Colors", SendMessageOptions.DontRequireReceiver);
		if(GameObject.Find("menu_motos"))
		Destroy(GameObject.Find("menu_motos"));
		if(GameObject.Find("menu_wheels"))
		Destroy(GameObject.Find("menu_wheels"));
		if(GameObject.Find("menu_helmet"))
		Destroy(GameObject.Find("menu_helmet"));
		if(!GameObject.Find("menu_colors"))
		{
			GameObject clone = Instantiate(menu_colors);
            clone.transform.name = "menu_colors";
            clone.transform.parent = transform;
		}
	}
	
	public virtual void Next ()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		// The new screen is created before Destroy is called on this object.
		Instantiate(menu_next);
		Destroy(gameObject);
	}
	
	public virtual void Back ()
	{
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		GameObject.Find("MainCamera").SendMessage("MainMenu", SendMessageOptions.DontRequireReceiver);
		Instantiate(menu_back);
		Destroy(gameObject);
	}
	
	/// <summary>
	/// Steps to the next item and stops at 10. From 10 the index stays 10, but the update flag is
	/// still set and the value is saved again.
	/// </summary>
	public virtual void Right ()
	{	
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		
		if(Controller.player_object < 10)
		Controller.player_object += 1;
		
		// Tells Player_Object to refresh, and stores the index under "player_object" in
		// PlayerPrefs.
		Player_Object.update = true;
		PlayerPrefs.SetInt("player_object", Controller.player_object);
	}
	
	public virtual void Left ()
	{	
		audio_controller.SendMessage("Audio_Click", SendMessageOptions.DontRequireReceiver);
		
		// The floor is 1, so pressing Left at 1 leaves the index at 1.
		if(Controller.player_object > 1)
		Controller.player_object -= 1;
		
		Player_Object.update = true;
		PlayerPrefs.SetInt("player_object", Controller.player_object);
	}
	
	/// <summary>
	/// Copies the selected item's three stats into the sliders every frame, so a change from Right,
	/// Left or elsewhere shows at once. For indexes 7 to 10 no branch matches, and the sliders keep
	/// the values they last had.
	/// </summary>
	public virtual void Update ()
	{			
		if(Controller.player_object == 1)
		{
			slider_topspeed.GetComponent<Slider>().value = Controller.player_object_01_topspeed;
			slider_handling.GetComponent<Slider>().value = Controller.player_object_01_handling;
			slider_brake.GetComponent<Slider>().value = Controller.player_object_01_braking;
		}
		
		if(Controller.player_object == 2)
		{
			slider_topspeed.GetComponent<Slider>().value = Controller.player_object_02_topspeed;
			slider_handling.GetComponent<Slider>().value = Controller.player_object_02_handling;
			slider_brake.GetComponent<Slider>().value = Controller.player_object_02_braking;
		}
		
		if(Controller.player_object == 3)
		{
			slider_topspeed.GetComponent<Slider>().value = Controller.player_object_03_topspeed;
			slider_handling.GetComponent<Slider>().value = Controller.player_object_03_handling;
			slider_brake.GetComponent<Slider>().value = Controller.player_object_03_braking;
		}
		
		if(Controller.player_object == 4)
		{
			slider_topspeed.GetComponent<Slider>().value = Controller.player_object_04_topspeed;
			slider_handling.GetComponent<Slider>().value = Controller.player_object_04_handling;
			slider_brake.GetComponent<Slider>().value = Controller.player_object_04_braking;
		}
		
		if(Controller.player_object == 5)
		{
			slider_topspeed.GetComponent<Slider>().value = Controller.player_object_05_topspeed;
			slider_handling.GetComponent<Slider>().value = Controller.player_object_05_handling;
			slider_brake.GetComponent<Slider>().value = Controller.player_object_05_braking;
		}
		
		if(Controller.player_object == 6)
		{
			slider_topspeed.GetComponent<Slider>().value = Controller.player_object_06_topspeed;
			slider_handling.GetComponent<Slider>().value = Controller.player_object_06_handling;
			slider_brake.GetComponent<Slider>().value = Controller.player_object_06_braking;
		}
		
		// Escape acts the same as the Back button.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Back();
		}
	}
}
