using UnityEngine;

/// <summary>
/// Shows the chosen bike: on Start, and each time update is raised, the clone is replaced by an
/// instance of player_object_prefab[Controller.player_object - 1], placed here and named
/// "player_object" so that Player finds it.
/// </summary>
public class Player_Object : MonoBehaviour
{
	public GameObject[] player_object_prefab;
	[System.NonSerialized]
	public static bool
		update;
	public GameObject player_object_clone;

	void Start ()
	{
		Create ();
	}

	void Update ()
	{
		if (update) {
			update = false;
			Create ();
		}
	}

	void Create ()
	{
		Destroy (player_object_clone);
		player_object_clone = Instantiate (player_object_prefab [Controller.player_object - 1]);
		player_object_clone.transform.position = transform.position;
		player_object_clone.transform.rotation = transform.rotation;
		player_object_clone.transform.parent = this.transform;
		player_object_clone.transform.name = "player_object";
	}
}
