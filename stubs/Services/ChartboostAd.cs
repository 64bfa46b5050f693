// Stand-in for the Chartboost ad SDK (not its code): it loads and shows no ad, it prints one line per
// call.
using System;

public class ChartboostAd
{
	static ChartboostAd instance;

	public static ChartboostAd Instance() => instance ??= new ChartboostAd();

	public void LoadInterstitialAd(bool cache) => Console.WriteLine("[Chartboost stand-in] LoadInterstitialAd(" + cache + ")");

	public void ShowInterstitialAd(string location) => Console.WriteLine("[Chartboost stand-in] ShowInterstitialAd(" + location + ")");
}
