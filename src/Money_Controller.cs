/*
 * Each frame writes Controller.money with no decimals into this object's Text.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class Money_Controller : MonoBehaviour
{
	public void Update()
	{
		GetComponent<Text>().text = Controller.money.ToString("f0");
	}
}
