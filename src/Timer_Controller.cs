/*
 * Runs the countdown for game mode 3 and removes its own parent in any other mode. Start resets
 * the shared time to 40 and starts a coroutine that subtracts 0.1 every 0.1 seconds while
 * Controller.can_play is true. When time stops being positive, it sets timesup, clears can_play
 * and sends TimesUp to the player, which halts further ticks.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class Timer_Controller : MonoBehaviour
{
	static public bool timesup;
	static public float time = 30.0f;
	public GameObject player;
	public virtual void Start()
	{
		Timer_Controller.time = 40;
		Timer_Controller.timesup = false;
		player = GameObject.Find("Player");
		StartCoroutine(Time_Start());
		if (Canvas_GameMode.gamemode != 3)
		{
			Destroy(transform.parent.gameObject);
		}
	}
	public virtual IEnumerator Time_Start()
	{
		while (true)
		{	
			yield return new WaitForSeconds(0.1f);
			if (Controller.can_play == true)
			{
				if (Timer_Controller.time > 0)
				{
					Timer_Controller.time -= 0.1f;
				}
				else if (Controller.can_play == true)
				{
					Timer_Controller.timesup = true;
					Controller.can_play = false;
					player.SendMessage("TimesUp", SendMessageOptions.DontRequireReceiver);
				}
				// Above 10 seconds the Time_Good animation is requested, otherwise Time_Bad, on
				// every tick of play.
				if (Timer_Controller.time > 10)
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
		if (Timer_Controller.time < 0)
		{
			Timer_Controller.time = 0;
		}
		GetComponent<Text>().text = Timer_Controller.time.ToString("f1");
	}
}
