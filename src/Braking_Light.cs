/*
 * Each frame, shows this object's renderer only while the player is braking.
 */
using UnityEngine;

public class Braking_Light : MonoBehaviour
{
	void Update ()
	{
		if (Player.braking)
			gameObject.GetComponent<Renderer> ().enabled = true;
		if (!Player.braking)
			gameObject.GetComponent<Renderer> ().enabled = false;

	}
}
