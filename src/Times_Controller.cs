/*
 * Resets the shared times counter to 1 on start and shows it as a whole number every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class Times_Controller : MonoBehaviour
{
	static public int times = 1;
	public virtual void Start()
	{
		Times_Controller.times = 1;
	}
	public virtual void Update()
	{
		GetComponent<Text>().text = Times_Controller.times.ToString("f0");
	}
}
