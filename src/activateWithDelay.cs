/*
 * Counts time from its first Update. Once past delay (2 seconds by default), it activates the
 * target and its children on every later frame.
 */
using System;
using UnityEngine;

[Serializable]
public class activateWithDelay : MonoBehaviour
{
	public GameObject activateThis;

	public float delay;

	private float delayTime;

	public activateWithDelay()
	{
		delay = 2;
	}

	public virtual void Update()
	{
		delayTime += Time.deltaTime;
		if (delayTime > delay)
		{
			activateThis.SetActiveRecursively(true);
		}
	}
}
