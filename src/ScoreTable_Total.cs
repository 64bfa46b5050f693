/*
 * Sums distance, score, high-speed and wrong-way points into a total, adds it to money, saves both
 * and displays the total.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[Serializable]
public class ScoreTable_Total : MonoBehaviour
{
	public static int total;

	public void Start()
	{
		// The float sum is cast to int, dropping any fraction: 10.7 becomes 10.
		total = (int)(Distance_Controller.distance + Controller.score + HighSpeed_Controller.highspeed + WrongWay_Controller.wrongway);
		Controller.money += total;
		PlayerPrefs.SetInt("money", Controller.money);
		PlayerPrefs.SetInt("score", total);
		PlayerPrefs.SetInt("day_01", Canvas_DailyBonus.day_01);
	}

	public void Update()
	{
		GetComponent<Text>().text = total.ToString("f0");
	}
}
