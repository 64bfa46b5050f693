/*
 * A spawner that stays 240 units ahead of the player. Every 1 to 3 seconds it places a random
 * vehicle-set prefab at its own z, and the prefab keeps its own x and y.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[Serializable]
public class Vehicle_Set : MonoBehaviour
{
	public GameObject[] @object;
	public int object_qty;
	public GameObject player;
	public Vehicle_Set() => object_qty = 1;
	public virtual void Start()
	{
		player = GameObject.Find("Player");
		StartCoroutine(Create());
	}
	public virtual void Update()
	{
		transform.position = new Vector3(transform.position.x, transform.position.y, player.transform.position.z + 240);
	}
	public virtual IEnumerator Create()
	{
		// This loop runs for the object's lifetime. While play is disallowed the timer keeps
		// cycling, and spawning resumes once Controller.can_play is true again.
		for (; ; )
		{
			yield return new WaitForSeconds(UnityEngine.Random.Range(1f, 3f));
			if (Controller.can_play)
			{
				GameObject vehicle_set = Instantiate(@object[UnityEngine.Random.Range(0, object_qty)]);
				Vector3 set_position = vehicle_set.transform.position;
				set_position.z = transform.position.z;
				vehicle_set.transform.position = set_position;
			}
		}
	}
}
