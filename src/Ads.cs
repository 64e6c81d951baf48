/*
 * Keeps Chartboost and AdMob interstitials loaded and shows one on request. Awake caches both
 * networks and loads AdMob. showChartboostOnly returns whether it showed an ad, and caches one
 * when none was ready. The AdMob method requests a new ad after every call.
 */
using ChartboostSDK;
using GoogleMobileAds.Api;
using UnityEngine;

public class Ads : MonoBehaviour
{
	public static Ads ads;
	InterstitialAd interstitial;

	void Awake ()
	{
		ads = this;
		Chartboost.cacheInterstitial (CBLocation.Default);
		Chartboost.cacheMoreApps (CBLocation.Default);
		interstitial = new InterstitialAd ();
		interstitial.LoadAd (new AdRequest ());
	}

	public bool showChartboostOnly ()
	{
		if (Chartboost.hasInterstitial (CBLocation.Default)) {
			Chartboost.showInterstitial (CBLocation.Default);
			return true;
		}
		// Cache one for the next time.
		Chartboost.cacheInterstitial (CBLocation.Default);
		return false;
	}

	public void showAdMobInterstitialOnly ()
	{
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
		}
		interstitial.LoadAd (new AdRequest ());
	}
}
