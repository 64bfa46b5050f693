/*
 * Waits one second after the object starts, then calls LoadInterstitialAd(true) on
 * ChartboostAd.Instance().
 */
using UnityEngine;
using System.Collections;

public class ChartBoost_Load : MonoBehaviour //MonoBehaviour
{
	
	
	IEnumerator Start ()
	{
		yield return new WaitForSeconds(1);
		ChartboostAd.Instance().LoadInterstitialAd(true);
	}
	
	
}
