/*
 * Slides this camera point along z from shared player and controller state. While play is allowed
 * and there is no crash, turbo pulls the point back until distance reaches about 4, and releasing
 * turbo moves it forward again until distance reaches 0. After a crash it drifts forward at a
 * speed that decays to zero.
 */
using UnityEngine;

public class CameraPoint : MonoBehaviour
{
	public float distance;
	private float speed = 80.0f;

	public CameraPoint ()
	{
		speed = 80.0f;
	}

	void Start ()
	{
		speed = 80.0f;
	}

	void Update ()
	{
		if (Controller.can_play && !Player.crashed) {
			if (Player.turbo && distance < 4) {
				// distance changes by 8 per second, so going from 0 to 4 takes about half a
				// second, and it can slightly overshoot 4 on the last frame.
				distance = distance + (8 * Time.deltaTime);
				float z = transform.position.z - (8 * Time.deltaTime);
				transform.position = new Vector3 (transform.position.x, transform.position.y, z);
			}
			if (!Player.turbo && distance > 0) {
				distance = distance - (8 * Time.deltaTime);
				float z = transform.position.z + (8 * Time.deltaTime);
				transform.position = new Vector3 (transform.position.x, transform.position.y, z);
			}
		}

		if (Player.crashed) {
						float z = transform.position.z + (speed * Time.deltaTime);
						transform.position = new Vector3 (transform.position.x, transform.position.y, z);
						// speed drops by 10 per second, so starting from 80 it stops after about
						// eight seconds.
						speed = speed - (10 * Time.deltaTime);
						if (speed < 0)
								speed = 0;
				}

	}
}
