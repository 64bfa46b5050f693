/*
 * On start, places this spawner 240 to 339 units ahead of the object named Player and snaps it to
 * one of four preset x positions. It then creates a random prefab, moves it to the spawner's x and
 * z while keeping the prefab's own y, and parents it under the spawner with the name
 * challenger_object.
 */
using UnityEngine;

public class Challenger_Object : MonoBehaviour
{
	public GameObject[] player_object_prefab;
	public int object_qty = 1;
	[System.NonSerialized]
	public static bool
		update;
	public GameObject player_object_clone;
	public bool
		started = false;
	private int position = 1;

	public float position_01 = -13.75f;
	public float position_02 = -4.29f;
	public float position_03 = 1.22f;
	public float position_04 = 1.22f;

	public GameObject player;

	void Start ()
	{
		player = GameObject.Find ("Player");
		float z = player.transform.position.z + Random.Range (240, 340);
		transform.position = new Vector3 (transform.position.x, transform.position.y, z);
		// Integer Random.Range excludes its maximum, so position is 1 to 4 and exactly one of the
		// branches below runs.
		position = Random.Range (1, 5);
		if (position == 1) {
			transform.position = new Vector3 (position_01, transform.position.y, transform.position.z);
		}
		if (position == 2) {
			transform.position = new Vector3 (position_02, transform.position.y, transform.position.z);
		}
		if (position == 3) {
			transform.position = new Vector3 (position_03, transform.position.y, transform.position.z);
		}
		if (position == 4) {
			transform.position = new Vector3 (position_04, transform.position.y, transform.position.z);
		}
		// The index is drawn from 0 to object_qty minus 1, so object_qty must not exceed the
		// prefab array length.
		player_object_clone = Instantiate (player_object_prefab [Random.Range (0, object_qty)]);
		player_object_clone.transform.position = new Vector3 (transform.position.x, player_object_clone.transform.position.y, player_object_clone.transform.position.z);
		player_object_clone.transform.position = new Vector3 (player_object_clone.transform.position.x, player_object_clone.transform.position.y, transform.position.z);
		// Parenting happens after the position is set, and by default the clone keeps that world
		// position.
		player_object_clone.transform.parent = this.transform;
		player_object_clone.transform.name = "challenger_object";
	}
}
