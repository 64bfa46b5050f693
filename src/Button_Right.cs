/*
 * Shows this arrow image only while player_object is below 10, so it hides at the tenth object;
 * rechecked every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class Button_Right : MonoBehaviour
{
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (Controller.player_object < 10)
		{
			GetComponent<Image>().enabled = true;
		}
		if (Controller.player_object >= 10)
		{
			GetComponent<Image>().enabled = false;
		}
	}
}
