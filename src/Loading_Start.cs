/*
 * Waits one second of scaled game time after it starts, then loads the Levels scene.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

[Serializable]
public class Loading_Start : MonoBehaviour
{
	public IEnumerator Start()
	{
		yield return new WaitForSeconds(1f);
		Application.LoadLevel("Levels");
	}
}
