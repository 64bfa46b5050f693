/*
 * A spawner that rides a fixed distance ahead of the player and drops a random vehicle prefab each
 * time it has moved another 180 units. Create spawns in the current lane and then picks the lane
 * for the next spawn. Update snaps x to that lane every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Vehicle_Creator : MonoBehaviour
{
	public GameObject[] @object;
	public int object_qty;
	public GameObject player;
	/// <summary>
	/// Lane index from 1 to 4. Lanes 3 and 4 default to the same x, so half of all picks land there
	/// unless the inspector changes one of them.
	/// </summary>
	private int position;
	public float position_01;
	public float position_02;
	public float position_03;
	public float position_04;
	public float mark;
	private float distance;
	public float distance_from_player;
	public Vehicle_Creator()
	{
		object_qty = 1;
		position = 1;
		position_01 = -13.75f;
		position_02 = -4.29f;
		position_03 = 1.22f;
		position_04 = 1.22f;
		distance = 180f;
		distance_from_player = 400;
	}
	public virtual void Start()
	{
		mark = transform.position.z;
		player = GameObject.Find("Player");
		Create();
	}
	public virtual void Update()
	{
		transform.position = new Vector3(transform.position.x, transform.position.y, player.transform.position.z + distance_from_player);
		if (position == 1)
		{
			Vector3 lane_position = transform.position;
			lane_position.x = position_01;
			transform.position = lane_position;
		}
		if (position == 2)
		{
			Vector3 lane_position = transform.position;
			lane_position.x = position_02;
			transform.position = lane_position;
		}
		if (position == 3)
		{
			Vector3 lane_position = transform.position;
			lane_position.x = position_03;
			transform.position = lane_position;
		}
		if (position == 4)
		{
			Vector3 lane_position = transform.position;
			lane_position.x = position_04;
			transform.position = lane_position;
		}
		// Example: with mark at 400, the next spawn happens on the first frame z passes 580. mark
		// then takes that frame's z, so each gap is measured from the actual spawn point.
		if (transform.position.z > mark + distance && Controller.can_play)
		{
			mark = transform.position.z;
			Create();
		}
	}
	public virtual void Create()
	{
		// A vehicle spawns only when Player.speed_actual exceeds 80, but the lane is re-rolled
		// either way.
		if (Controller.can_play && Player.speed_actual > 80)
		{
			GameObject vehicle = Instantiate(@object[UnityEngine.Random.Range(0, object_qty)]);
			Vector3 vehicle_position = vehicle.transform.position;
			vehicle_position.x = transform.position.x;
			vehicle.transform.position = vehicle_position;
			Vector3 vehicle_position_z = vehicle.transform.position;
			vehicle_position_z.z = transform.position.z;
			vehicle.transform.position = vehicle_position_z;
		}
		// The integer overload excludes the upper bound, which gives lanes 1 to 4.
		position = UnityEngine.Random.Range(1, 5);
	}
}
