/*
 * Sends Surpass to colliders tagged "player" and Stop_Turn to colliders tagged "vehicle" when they
 * enter this trigger.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Vehicle_Surpass_Detector : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.transform.tag == "player")
		{
			other.SendMessage("Surpass", SendMessageOptions.DontRequireReceiver);
		}
		if (other.transform.tag == "vehicle")
		{
			other.SendMessage("Stop_Turn", SendMessageOptions.DontRequireReceiver);
		}
	}
}
