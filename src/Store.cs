/*
 * Records the given state in GameR and shows only the page matching it, MAP or SET; bShow false or
 * any other state hides both.
 */
using UnityEngine;

public class Store : MonoBehaviour
{
	public static Store storeScript;
	public GameObject mapObj;
	public GameObject setObj;

	void Awake ()
	{
		storeScript = this;
	}

	public void ShowStore (bool bShow, GameState state)
	{
		GameR.SetGameState (state);
		mapObj.SetActive (bShow && state == GameState.MAP);
		setObj.SetActive (bShow && state == GameState.SET);
	}
}
