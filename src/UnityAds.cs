using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAds : MonoBehaviour
{
	public static UnityAds unityads;
	public int rewardCoins;

	void Awake ()
	{
		unityads = this;
	}

	public void ShowRewardAds ()
	{
		ShowOptions options = new ShowOptions ();
		options.resultCallback = HandleShowResult;
		Advertisement.Show ("rewardedVideo", options);
	}

	void HandleShowResult (ShowResult result)
	{
		// Only a video watched to its end earns the reward.
		if (result == ShowResult.Finished) {
			GameR.coins += rewardCoins;
		}
	}
}
