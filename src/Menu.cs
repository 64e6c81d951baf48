/*
 * Runs the main menu panel. The static bStarted outlives scene reloads, so the first Start opens
 * the loading screen and every later Start goes straight to the store in MAP state.
 * MenuBtnResponse reads the clicked button's name from BtnClick.btnname and dispatches on it.
 */
using UnityEngine;

public class Menu : MonoBehaviour
{
	public static Menu menuScript=null;
	public GameObject menuObj;
	public static bool bStarted;
	// Use this for initialization
	void Start ()
	{
		menuScript = this;
		// ShowMenu(true) sets the game state to MENU, and both branches then hide the panel again.
		ShowMenu (true);
		if (bStarted) {
			ShowMenu(false);
			
			Store.storeScript.ShowStore(true,GameState.MAP);
		} else {
			ShowMenu(false);
			Loading.loadScript.ShowLoading(true);
		}
		bStarted = true;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	public void ShowMenu (bool bShow)
	{
		if (bShow) {
			GameR.SetGameState(GameState.MENU);
			menuObj.SetActive (true);
		} else {
			menuObj.SetActive (false);
		}
	}
	
	public void DelayOpenExitDialog ()
	{
	}

	public void MenuBtnResponse ()
	{
		// The name is read from the static BtnClick.btnname, so the click must set it before this
		// handler runs.
		switch (BtnClick.btnname) {
		case "Play":
			ShowMenu (false);
			Store.storeScript.ShowStore(true,GameState.MAP);
			break;
		case "Rate":
		    U3dCallAndroid.rateGame ();
			break;
		case "Share":
			U3dCallAndroid.ShareOther ();
			break;
		case "Set":
			ShowMenu (false);
			Store.storeScript.ShowStore (true, GameState.SET);
			break;
		case "Exit":
			Exit.exitScript.ShowExit (true, true);
			// The exit dialog opens with rate and exit buttons, and the AdMob interstitial is
			// tried only when the Chartboost call returns false.
			if (!Ads.ads.showChartboostOnly ()) {
				Ads.ads.showAdMobInterstitialOnly ();
			}
			break;
		case "More":
            // With no Chartboost more-apps page available, the exit dialog opens without its rate
            // and exit buttons.
            if (ChartboostSDK.Chartboost.hasMoreApps (ChartboostSDK.CBLocation.Default)) {
                ChartboostSDK.Chartboost.showMoreApps (ChartboostSDK.CBLocation.Default);
            } else {
                Exit.exitScript.ShowExit (true, false);	
            }
			break;	
		case "Game1":
			U3dCallAndroid.OpenDownload("com.beach.head.shooting.wlt");
			break;
		case "Game2":
			break;
		case "FreeCoins":
			UnityAds.unityads.ShowRewardAds();
			break;
		default:
			break;
		}
	}
}
