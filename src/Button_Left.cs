/*
 * Shows this arrow image only while player_object is above 1, rechecked every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class Button_Left : MonoBehaviour
{
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (Controller.player_object > 1)
		{
			GetComponent<Image>().enabled = true;
		}
		if (Controller.player_object <= 1)
		{
			GetComponent<Image>().enabled = false;
		}
	}
}
