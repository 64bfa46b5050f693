using UnityEngine;

public class Braking_Light : MonoBehaviour
{
	public Braking_Light ()
	{

	}

	void Update ()
	{
		bool y = true;
		// Shown only while the player is braking.
		if (Player.braking == y)
			gameObject.GetComponent<Renderer> ().enabled = true;
		if (Player.braking != true)
			gameObject.GetComponent<Renderer> ().enabled = false;

	}
}
