/*
 * Spins its object about its local axes at per-second angles, 90 degrees about X by default.
 */
using System;
using UnityEngine;

[Serializable]
public class rotateThis : MonoBehaviour
{
	public float rotationSpeedX;

	public float rotationSpeedY;

	public float rotationSpeedZ;

	public Vector3 rotationVector;

	public rotateThis()
	{
		rotationSpeedX = 90f;
		// Set only here. Update ignores it and reads the speed fields directly.
		rotationVector = new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ);
	}

	public virtual void Update()
	{
		transform.Rotate(new Vector3(rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime);
	}
}
