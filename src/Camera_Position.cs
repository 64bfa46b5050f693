using System;
using UnityEngine;

[Serializable]
public class Camera_Position : MonoBehaviour
{
	/// <summary>
	/// Static, so every instance shares one choice; it is saved through PlayerPrefs.
	/// </summary>
	[NonSerialized]
	public static int camera_position;

	public GameObject main_camera;

	public Camera_Position()
	{
	}

	static Camera_Position()
	{
	}

	public virtual void Start()
	{
		// Looked up by object name, not by tag.
		main_camera = GameObject.Find("MainCamera");
		// GetInt returns 0 for a missing key, so the first run uses the high view.
		camera_position = PlayerPrefs.GetInt("camera_position");
	}

	public virtual void Change_Camera()
	{
		bool flag = camera_position == 0;
		if (flag)
		{
			camera_position = 1;
		}
		else
		{
			// Any value other than 0, including one read from PlayerPrefs, becomes 0.
			camera_position = 0;
		}
		PlayerPrefs.SetInt("camera_position", camera_position);
	}

	public virtual void Update()
	{
		// Only height and pitch are forced every frame; x, z, yaw and roll keep whatever else sets
		// them. Values other than 0 or 1 leave the camera alone.
		bool flag = camera_position == 0;
		if (flag)
		{
			float y = 20.3f;
			Vector3 vector = main_camera.transform.position;
			vector.y = y;
			Vector3 position = vector;
			main_camera.transform.position = position;
			float x = 39.1f;
			Vector3 eulerAngles = main_camera.transform.eulerAngles;
			eulerAngles.x = x;
			Vector3 eulerAngles2 = eulerAngles;
			main_camera.transform.eulerAngles = eulerAngles2;
		}
		bool flag2 = camera_position == 1;
		if (flag2)
		{
			float y2 = 10.8f;
			Vector3 vector2 = main_camera.transform.position;
			vector2.y = y2;
			Vector3 position2 = vector2;
			main_camera.transform.position = position2;
			float x2 = 25.9f;
			Vector3 eulerAngles3 = main_camera.transform.eulerAngles;
			eulerAngles3.x = x2;
			Vector3 eulerAngles4 = eulerAngles3;
			main_camera.transform.eulerAngles = eulerAngles4;
		}
	}

	public virtual void Main()
	{
	}
}
