/*
 * Both Unity callbacks are empty, so this component adds no runtime behaviour.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class StartScreen_Loading : MonoBehaviour
{
	public void Start()
	{
	}

	public void Update()
	{
	}
}
