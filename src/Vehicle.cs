using UnityEngine;

/// <summary>
/// Traffic made by Vehicle_Creator, Vehicle_Set_Child and Challenger_Object, tagged "vehicle". It
/// drives along its own facing and drifts sideways by turn; the detectors stop it or its turn, and
/// the player that touches it crashes.
/// </summary>
public class Vehicle : MonoBehaviour
{
	public float speed = 20;
	public float turn = 0;

	void Update ()
	{
		if (!Controller.paused) {
			transform.Translate (new Vector3 (turn * Time.deltaTime, 0, speed * Time.deltaTime));
		}
	}

	void Stop ()
	{
		speed = 0;
	}

	void Stop_Turn ()
	{
		turn = 0;
	}

	void OnTriggerEnter (Collider other)
	{
		if (other.transform.tag == "player")
			other.SendMessage ("Crash", SendMessageOptions.DontRequireReceiver);
	}
}
