/*
 * Sends Stop to the assigned parent whenever a collider tagged "vehicle" enters this trigger.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Vehicle_Detector : MonoBehaviour
{
	public GameObject parent;
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.transform.tag == "vehicle")
			parent.SendMessage("Stop", SendMessageOptions.DontRequireReceiver);
	}
}
