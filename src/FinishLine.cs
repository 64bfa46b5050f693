/*
 * Moves the finish line toward the player at the player's speed unless paused. It tells
 * Mission_Moto once when the player reaches the line.
 */
using UnityEngine;

public class FinishLine : MonoBehaviour
{
	public GameObject player;
	public bool finished;

	void Start ()
	{
		player = GameObject.Find ("Player");
	}

	void Update ()
	{
		if (player.transform.position.z >= this.transform.position.z && !finished) {
			// This flag stops later frames from setting crossed_finishline again.
			finished = true;
			Mission_Moto.crossed_finishline = true;
		}
		
		if (!Controller.paused) {
			float z = transform.position.z - Player.speed * Time.deltaTime;
			transform.position = new Vector3 (transform.position.x, transform.position.y, z);
		}		

	}
}
