/*
 * Removes its GameObject after waiting time seconds, one by default, from Start.
 */
using UnityEngine;
using System.Collections;

public class Destroy_AfterTime : MonoBehaviour //MonoBehaviour
{
	public float time = 1;
	
	IEnumerator Start ()
	{
		yield return new WaitForSeconds(time);
		 Destroy(gameObject);
	}
	
	
}
