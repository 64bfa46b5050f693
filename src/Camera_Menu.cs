using UnityEngine;

/// <summary>
/// Garage camera on "MainCamera": each message from Canvas_Garage puts the camera at its view point.
/// </summary>
public class Camera_Menu : MonoBehaviour
{
	public GameObject view_mainmenu;
	public GameObject view_motos;
	public GameObject view_wheels;
	public GameObject view_helmets;
	public GameObject view_colors;

	void MainMenu ()
	{
		View (view_mainmenu);
	}

	void Motos ()
	{
		View (view_motos);
	}

	void Wheels ()
	{
		View (view_wheels);
	}

	void Helmets ()
	{
		View (view_helmets);
	}

	void Colors ()
	{
		View (view_colors);
	}

	void View (GameObject view)
	{
		transform.position = view.transform.position;
		transform.rotation = view.transform.rotation;
	}
}
