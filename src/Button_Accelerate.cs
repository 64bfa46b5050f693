/*
 * Maps UI button events and the S key to the shared Player.turbo flag: pressing sets it and
 * releasing clears it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Button_Accelerate : MonoBehaviour
{
	public virtual void Start()
	{
	}
	public virtual void Turbo() => Player.turbo = true;
	public virtual void Turbo_No() => Player.turbo = false;
	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.S))
			Turbo();
		if (Input.GetKeyUp(KeyCode.S))
			Turbo_No();
	}
}
