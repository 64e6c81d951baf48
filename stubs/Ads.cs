// Stand-ins for the Chartboost, AdMob and Unity Ads networks: they reach no network and print
// the ad that the phone would show.
using System;

namespace ChartboostSDK
{
	public enum CBLocation { Default }

	public class Chartboost
	{
		static bool interstitial, moreApps;

		public static void cacheInterstitial (CBLocation location) { interstitial = true; }
		public static bool hasInterstitial (CBLocation location) { return interstitial; }
		public static void showInterstitial (CBLocation location)
		{
			Console.WriteLine ("Chartboost interstitial");
			interstitial = false;
		}

		public static void cacheMoreApps (CBLocation location) { moreApps = true; }
		public static bool hasMoreApps (CBLocation location) { return moreApps; }
		public static void showMoreApps (CBLocation location)
		{
			Console.WriteLine ("Chartboost More Apps");
			moreApps = false;
		}
	}
}

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class InterstitialAd
	{
		bool loaded;

		public void LoadAd (AdRequest request) { loaded = true; }
		public bool IsLoaded () { return loaded; }
		public void Show ()
		{
			Console.WriteLine ("AdMob interstitial");
			loaded = false;
		}
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public class Advertisement
	{
		// How the next video ends; a test may set another.
		public static ShowResult result = ShowResult.Finished;

		public static void Show (string placementId, ShowOptions options)
		{
			Console.WriteLine ("Unity Ads " + placementId);
			options.resultCallback (result);
		}
	}
}
