/*
 * Counts down like the mode timer but has no game-mode check and no timesup flag. Start resets
 * time to 40, and every 0.1 seconds of play the coroutine subtracts 0.1 until time is no longer
 * positive. It then clears Controller.can_play and sends TimesUp to the player. Update clamps
 * negatives to 0 and shows one decimal.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class Timer_Mission_Controller : MonoBehaviour
{
	static public float time = 30.0f;
	public GameObject player;
	public virtual void Start()
	{
		Timer_Mission_Controller.time = 40;
		player = GameObject.Find("Player");
		StartCoroutine(Time_Start());
	}
	public virtual IEnumerator Time_Start()
	{
		while (true)
		{
			yield return new WaitForSeconds(0.1f);
			if (Controller.can_play == true)
			{
				if (Timer_Mission_Controller.time > 0)
				{
					Timer_Mission_Controller.time -= 0.1f;
				}
				else if (Controller.can_play == true)
				{
					Controller.can_play = false;
					player.SendMessage("TimesUp", SendMessageOptions.DontRequireReceiver);
				}
				if (Timer_Mission_Controller.time > 10)
				{
					GetComponent<Animation>().Play("Time_Good");
				}
				else{
					GetComponent<Animation>().Play("Time_Bad");
				}
			}
		}
	}
	public virtual void Update()
	{
		if (Timer_Mission_Controller.time < 0)
		{
			Timer_Mission_Controller.time = 0;
		}
		GetComponent<Text>().text = Timer_Mission_Controller.time.ToString("f1");
	}
}
