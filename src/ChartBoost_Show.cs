/*
 * One second after start, calls ShowInterstitialAd(null) on ChartboostAd.Instance(), then a second
 * later calls LoadInterstitialAd(true) on the same instance.
 */
using UnityEngine;
using System.Collections;

public class ChartBoost_Show : MonoBehaviour //MonoBehaviour
{
        IEnumerator Start ()
        {	
            yield return new WaitForSeconds(1);
			ChartboostAd.Instance().ShowInterstitialAd(null);
			yield return new WaitForSeconds(1);
			ChartboostAd.Instance().LoadInterstitialAd(true);
        }
}
