/*
 * Shows the renderer only while turbo is on and play is allowed, and hides it otherwise.
 */
using UnityEngine;

public class Turbo : MonoBehaviour
{
	void Start ()
	{
	
	}

	void Update ()
	{
		if (Player.turbo && Controller.can_play) {
			GetComponent<Renderer> ().enabled = true;
		} else {
			GetComponent<Renderer> ().enabled = false;
		}	
	}
}
