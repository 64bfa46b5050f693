/*
 * Moves this object into one of three lanes on start by setting only x to one of the three
 * configured values. y and z stay unchanged.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Vehicle_Set_Parent : MonoBehaviour
{
	private int position;
	public float position_01;
	public float position_02;
	public float position_03;
	public Vehicle_Set_Parent()
	{
		position = 1;
		position_01 = -13.3f;
		position_02 = -4.42f;
		position_03 = 5.41f;
	}
	public virtual void Start()
	{
		// The integer overload excludes 4, so position is 1, 2 or 3 with equal chance, and the
		// constructor's 1 is always overwritten.
		position = UnityEngine.Random.Range(1, 4);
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
	}
}
