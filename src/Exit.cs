/*
 * Manages a popup dialog. Showing it replays a scale tween from the start, saves the current
 * GameR.gameState and switches it to EXIT. Hiding it restores the saved state. Button strings are
 * routed to close, rate, quit or open a download page by package name. Start hides the panel and
 * publishes the static instance.
 */
using UnityEngine;

public class Exit: MonoBehaviour
{

	public GameObject exitObj;
	/// <summary>
	/// Holds the state captured at the last show, which hiding restores, so show and hide are
	/// expected to alternate.
	/// </summary>
	GameState preState;
	public static Exit exitScript;
	public GameObject rate;
	public GameObject exit;
	public TweenScale ts;
	// Use this for initialization
	void Start ()
	{
		
		exitObj.SetActive (false);
		// Other scripts reach the dialog through exitScript, which stays null until this Start
		// runs.
		exitScript = this;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	public void ShowExit (bool bShow, bool bExit)
	{
		if (bShow) {
			ts.ResetToBeginning ();
			ts.PlayForward ();
			preState = GameR.gameState;
			GameR.gameState = GameState.EXIT;
			exitObj.SetActive (true);
			// bExit decides whether the rate and exit buttons appear; false hides both and leaves
			// the rest of the panel.
			if(bExit)
			{
				rate.SetActive(true);
				exit.SetActive(true);
			}
			else
			{
				rate.SetActive(false);
				exit.SetActive(false);
			}
		} else {
			GameR.gameState = preState;
			exitObj.SetActive (false);
		}
	}
	
	public void ResponseExitBtn (string btnStr)
	{
		switch (btnStr) {
		case "Close":
			ShowExit (false, true);
			break;
		case "Rate":
			U3dCallAndroid.rateGame ();
			break;
		case "Exit":
			Application.Quit ();	
			break;	
		case "Game1":
			U3dCallAndroid.OpenDownload("com.counter2.terrorism.shoot.wt");
			break;
		case "Game2":
			U3dCallAndroid.OpenDownload("com.counter.terrorism.shoot.wt");
			break;
		default:	
			break;
		}
	}
}
