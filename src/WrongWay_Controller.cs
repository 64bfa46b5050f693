/*
 * Tracks and shows a wrong-way amount. While gameplay is set, way is 2 and the player is left of x
 * = -5.15, the shared wrongway value grows by Player.speed / 6 per second. For example, a speed of
 * 30 adds 5 each second. In that state the parent panel slides right at 600 units per second,
 * clamped at 72; otherwise it slides back toward -120. The text updates even when gameplay is off.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class WrongWay_Controller : MonoBehaviour
{
	static public float wrongway;
	public GameObject parent;
	public GameObject player;
	public bool gameplay=true;
	public virtual void Start()
	{
		player = GameObject.Find("Player");
	}
	public virtual void Update()
	{
		GetComponent<Text>().text = WrongWay_Controller.wrongway.ToString("f1");
		if (gameplay == true)
		{
			if (Canvas_GameMode.way == 2 && player.transform.position.x < -5.15f)
			{
				WrongWay_Controller.wrongway += Player.speed/6 * Time.deltaTime;
				if (parent.GetComponent<RectTransform>().anchoredPosition.x < 72)
				{
					parent.GetComponent<RectTransform>().anchoredPosition = new Vector2(parent.GetComponent<RectTransform>().anchoredPosition.x + 600 * Time.deltaTime,parent.GetComponent<RectTransform>().anchoredPosition.y);
				}
				if (parent.GetComponent<RectTransform>().anchoredPosition.x > 72)
				{
					parent.GetComponent<RectTransform>().anchoredPosition = new Vector2(72,parent.GetComponent<RectTransform>().anchoredPosition.y);
				}
			}
			else if (parent.GetComponent<RectTransform>().anchoredPosition.x > -120)
			{
				parent.GetComponent<RectTransform>().anchoredPosition = new Vector2(parent.GetComponent<RectTransform>().anchoredPosition.x - 600 * Time.deltaTime,parent.GetComponent<RectTransform>().anchoredPosition.y);
			}
		}
	}
}
