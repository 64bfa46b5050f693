using UnityEngine;

public class Turbo : MonoBehaviour
{
	public Turbo ()
	{

	}

	void Start ()
	{
	
	}

	void Update ()
	{
		bool y = true;
		// Visible only while turbo is on and play is allowed.
		if (Player.turbo == y && Controller.can_play == y) {
			GetComponent<Renderer> ().enabled = true;
		} else {
			GetComponent<Renderer> ().enabled = false;
		}	
	}
}
