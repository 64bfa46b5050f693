/*
 * Hides its own renderer, waits 0.04 seconds and then spawns one random vehicle at its position,
 * but only if play is allowed and Player.speed exceeds 40.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[Serializable]
public class Vehicle_Set_Child : MonoBehaviour
{
	public GameObject[] @object;
	public int object_qty;
	public Vehicle_Set_Child() => object_qty = 1;
	public virtual IEnumerator Start()
	{
		GetComponent<Renderer>().enabled = false;
		yield return new WaitForSeconds(0.04f);
		Create();
	}
	public virtual void Create()
	{
		if (Controller.can_play && Player.speed > 40)
		{
			GameObject vehicle = Instantiate(@object[UnityEngine.Random.Range(0, object_qty)]);
			// Only x and z are copied, so the vehicle keeps its prefab's y.
			Vector3 vehicle_position = vehicle.transform.position;
			vehicle_position.x = transform.position.x;
			vehicle.transform.position = vehicle_position;
			Vector3 vehicle_position_z = vehicle.transform.position;
			vehicle_position_z.z = transform.position.z;
			vehicle.transform.position = vehicle_position_z;
		}
	}
}
