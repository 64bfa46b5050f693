/*
 * Loads the saved best score, then raises and saves it if this run's total is higher, and shows it
 * every frame.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

[Serializable]
public class ScoreTable_Record : MonoBehaviour
{
	public static int record;

	public IEnumerator Start()
	{
		record = PlayerPrefs.GetInt("record");
		// Lets ScoreTable_Total.Start compute the total first; e.g. a record of 900 and a total of
		// 1200 store 1200.
		yield return new WaitForSeconds(0.1f);
		if(record < ScoreTable_Total.total)
		{
			record = ScoreTable_Total.total;
			PlayerPrefs.SetInt("record", record);
		}
	}

	public void Update()
	{
		GetComponent<Text>().text = record.ToString("f0");
	}
}
