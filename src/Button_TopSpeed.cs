/*
 * Raises the top-speed stat of the vehicle selected by Controller.player_object (1–6), with the
 * button visible only while that stat is under its maximum. Increase runs on a press. It plays
 * this object's AudioSource, adds `increase` to the matching static Controller topspeed field and
 * stores the new value in PlayerPrefs under the field's own name. Update checks the same field
 * against its _max each frame and enables or disables the Image to match.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class Button_TopSpeed : MonoBehaviour
{
	/// <summary>
	/// Amount added per press. Because the comparison happens first, a value just under the max
	/// still gets the full step: for example, 0.99 with a max of 1.00 becomes 1.01.
	/// </summary>
	public float increase = 0.02f;
	public int price = 10000;
	public GameObject audio_controller;
	public GameObject shop_controller;

	public void Start()
	{
		// Found by scene object name; null if no active object has that name.
		audio_controller = GameObject.Find("Audio_Controller");
		shop_controller = GameObject.Find("Shop_Controller");
	}

	public void Increase()
	{
		// Stores the current money on every press, whether or not a stat is raised afterwards.
		PlayerPrefs.SetInt("money", Controller.money);
		// An AudioSource must sit on this GameObject; the click sounds even at the cap.
		GetComponent<AudioSource>().Play();
		// Exactly one branch runs for player_object values 1–6, and none for any other value.
		if(Controller.player_object == 1)
		{
			if(Controller.player_object_01_topspeed < Controller.player_object_01_topspeed_max)
			{
				Controller.player_object_01_topspeed += increase;
				PlayerPrefs.SetFloat("player_object_01_topspeed", Controller.player_object_01_topspeed);
			}
		}
		if(Controller.player_object == 2)
		{
			if(Controller.player_object_02_topspeed < Controller.player_object_02_topspeed_max)
			{
				Controller.player_object_02_topspeed += increase;
				PlayerPrefs.SetFloat("player_object_02_topspeed", Controller.player_object_02_topspeed);
			}
		}
		if(Controller.player_object == 3)
		{
			if(Controller.player_object_03_topspeed < Controller.player_object_03_topspeed_max)
			{
				Controller.player_object_03_topspeed += increase;
				PlayerPrefs.SetFloat("player_object_03_topspeed", Controller.player_object_03_topspeed);
			}
		}
		if(Controller.player_object == 4)
		{
			if(Controller.player_object_04_topspeed < Controller.player_object_04_topspeed_max)
			{
				Controller.player_object_04_topspeed += increase;
				PlayerPrefs.SetFloat("player_object_04_topspeed", Controller.player_object_04_topspeed);
			}
		}
		if(Controller.player_object == 5)
		{
			if(Controller.player_object_05_topspeed < Controller.player_object_05_topspeed_max)
			{
				Controller.player_object_05_topspeed += increase;
				PlayerPrefs.SetFloat("player_object_05_topspeed", Controller.player_object_05_topspeed);
			}
		}
		if(Controller.player_object == 6)
		{
			if(Controller.player_object_06_topspeed < Controller.player_object_06_topspeed_max)
			{
				Controller.player_object_06_topspeed += increase;
				PlayerPrefs.SetFloat("player_object_06_topspeed", Controller.player_object_06_topspeed);
			}
		}
	}

	public void Update()
	{
		// Evaluated each frame, so the Image follows the current vehicle and its stat; an
		// out-of-range player_object leaves the Image as it was.
		if(Controller.player_object == 1)
		{
			if(Controller.player_object_01_topspeed < Controller.player_object_01_topspeed_max)
			{
				GetComponent<Image>().enabled = true;
			}
			else
			{
				GetComponent<Image>().enabled = false;
			}
		}
		if(Controller.player_object == 2)
		{
			if(Controller.player_object_02_topspeed < Controller.player_object_02_topspeed_max)
			{
				GetComponent<Image>().enabled = true;
			}
			else
			{
				GetComponent<Image>().enabled = false;
			}
		}
		if(Controller.player_object == 3)
		{
			if(Controller.player_object_03_topspeed < Controller.player_object_03_topspeed_max)
			{
				GetComponent<Image>().enabled = true;
			}
			else
			{
				GetComponent<Image>().enabled = false;
			}
		}
		if(Controller.player_object == 4)
		{
			if(Controller.player_object_04_topspeed < Controller.player_object_04_topspeed_max)
			{
				GetComponent<Image>().enabled = true;
			}
			else
			{
				GetComponent<Image>().enabled = false;
			}
		}
		if(Controller.player_object == 5)
		{
			if(Controller.player_object_05_topspeed < Controller.player_object_05_topspeed_max)
			{
				GetComponent<Image>().enabled = true;
			}
			else
			{
				GetComponent<Image>().enabled = false;
			}
		}
		if(Controller.player_object == 6)
		{
			if(Controller.player_object_06_topspeed < Controller.player_object_06_topspeed_max)
			{
				GetComponent<Image>().enabled = true;
			}
			else
			{
				GetComponent<Image>().enabled = false;
			}
		}
	}
}
