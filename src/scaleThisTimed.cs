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

	/// <summary>
	/// No defaults are set, so every field starts at zero.
	/// </summary>
	public scaleThisTimed()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
