/*
 * Switches the main camera between two fixed height and pitch presets. The choice is a static
 * value shared by all instances. Start reads it from PlayerPrefs, each toggle saves it, and Update
 * applies the preset again every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Camera_Position : MonoBehaviour
{
	[NonSerialized]
	public static int camera_position;

	public GameObject main_camera;

	public virtual void Start()
	{
		main_camera = GameObject.Find("MainCamera");
		// A key that was never saved reads as 0, which is the first preset.
		camera_position = PlayerPrefs.GetInt("camera_position");
	}

	public virtual void Change_Camera()
	{
		// Any value other than 0 flips to 0, including an unexpected saved value.
		if (camera_position == 0)
		{
			camera_position = 1;
		}
		else
		{
			camera_position = 0;
		}
		PlayerPrefs.SetInt("camera_position", camera_position);
	}

	public virtual void Update()
	{
		if (camera_position == 0)
		{
			Vector3 position = main_camera.transform.position;
			position.y = 20.3f;
			main_camera.transform.position = position;
			Vector3 eulerAngles = main_camera.transform.eulerAngles;
			eulerAngles.x = 39.1f;
			main_camera.transform.eulerAngles = eulerAngles;
		}
		// Values other than 0 and 1 match neither branch, so the camera stays where it is.
		if (camera_position == 1)
		{
			Vector3 position = main_camera.transform.position;
			position.y = 10.8f;
			main_camera.transform.position = position;
			Vector3 eulerAngles = main_camera.transform.eulerAngles;
			eulerAngles.x = 25.9f;
			main_camera.transform.eulerAngles = eulerAngles;
		}
	}
}
