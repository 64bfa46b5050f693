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
		bool z = true;
		if (Controller.can_play == z && Player.crashed != z) {
			// The camera pulls back up to about 4 units during turbo and eases forward again
			// after.
			if (Player.turbo == z && distance < 4) {
				distance = distance + (8 * Time.deltaTime);
				float x = transform.position.z - (8 * Time.deltaTime);
				transform.position = new Vector3 (transform.position.x, transform.position.y, x);
			}
			if (Player.turbo != z && distance > 0) {
				distance = distance - (8 * Time.deltaTime);
				float x = transform.position.z + (8 * Time.deltaTime);
				transform.position = new Vector3 (transform.position.x, transform.position.y, x);
			}
		}

		// After a crash the camera coasts forward, slowing by 10 per second from 80 until it
		// stops.
		if (Player.crashed == z) {
						float x = transform.position.z + (speed * Time.deltaTime);
						transform.position = new Vector3 (transform.position.x, transform.position.y, x);
						speed = speed - (10 * Time.deltaTime);
						if (speed < 0)
								speed = 0;
				}

	}
}
