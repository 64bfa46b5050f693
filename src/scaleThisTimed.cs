/*
 * Holds scale and timing values for the inspector, and its Update does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class scaleThisTimed : MonoBehaviour
{
	public float scale;

	public float delayBeforeBegin;

	public float scaleUpTime;

	public float remainScaled;

	public float scaleDownTime;

	public virtual void Update()
	{
	}
}
