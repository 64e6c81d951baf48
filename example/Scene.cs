// The engine's part of the menu scene, as its scene file and the player's taps would do it.
using System;
using System.Linq;
using UnityEngine;

public class Scene
{
	/// <summary>
	/// Panels that Status reports, in this order; each Load refills it.
	/// </summary>
	static GameObject[] panels;

	static GameObject Panel (string name, GameObject parent)
	{
		// Every panel starts hidden, so Status shows only what a script turns on.
		GameObject panel = new GameObject (name, parent);
		panel.SetActive (false);
		return panel;
	}

	public static void Load ()
	{
		// Drops all objects of an earlier load, while statics such as GameR.gameState are kept.
		GameObject.live.Clear ();
		Menu menu = new GameObject ("Menu").AddComponent<Menu> ();
		menu.menuObj = Panel ("menu", menu.gameObject);
		foreach (string button in new [] { "Play", "Rate", "Share", "Set", "Exit", "More", "Game1", "Game2", "FreeCoins" }) {
			new GameObject (button, menu.menuObj).AddComponent<BtnClick> ();
		}
		Exit exit = new GameObject ("Exit").AddComponent<Exit> ();
		exit.exitObj = Panel ("dialog", exit.gameObject);
		exit.rate = new GameObject ("rate", exit.exitObj);
		exit.exit = new GameObject ("exit", exit.exitObj);
		exit.ts = exit.exitObj.AddComponent<TweenScale> ();
		Store store = new GameObject ("Store").AddComponent<Store> ();
		store.mapObj = Panel ("map", store.gameObject);
		store.setObj = Panel ("set", store.gameObject);
		Loading loading = new GameObject ("Loading").AddComponent<Loading> ();
		loading.loadObj = Panel ("loading", loading.gameObject);
		loading.loadTime = 2;
		new GameObject ("Ads").AddComponent<Ads> ();
		new GameObject ("UnityAds").AddComponent<UnityAds> ().rewardCoins = 100;
		panels = new [] { menu.menuObj, exit.exitObj, exit.rate, exit.exit, store.mapObj, store.setObj, loading.loadObj };
		// Every object gets Awake before any gets Start, as in Unity.
		Send ("Awake");
		Send ("Start");
	}

	static void Send (string message)
	{
		// Takes a copy, so objects created during the pass get no message and the list may change
		// safely under the loop.
		foreach (GameObject go in GameObject.live.ToArray ()) {
			go.SendMessage (message);
		}
	}

	// A tap goes to the exit dialog while it is open, else to the menu's button of that name.
	public static void Click (string name)
	{
		GameObject menuObj = Menu.menuScript.menuObj;
		if (GameR.gameState == GameState.EXIT) {
			Exit.exitScript.ResponseExitBtn (name);
		} else if (menuObj.activeSelf) {
			// Only a direct child of the menu panel with that name is found; an unknown name does
			// nothing.
			GameObject.live.Find (go => go.parent == menuObj && go.name == name)?.SendMessage ("OnClick");
		}
	}

	public static void Frame ()
	{
		// One frame counts as one second, so Loading's loadTime of 2 ends on the second Frame.
		Time.deltaTime = 1;
		Send ("Update");
	}

	public static string Status ()
	{
		// Lists the panels active together with all their parents, e.g. MENU coins 0: loading.
		return GameR.gameState + " coins " + GameR.coins + ": " + string.Join (" ", panels.Where (p => p.activeInHierarchy).Select (p => p.name));
	}

	static void Main ()
	{
		// Application.Quit only raises quitting, so this handler is what ends the process.
		Application.quitting += () => Environment.Exit (0);
		Load ();
		Console.WriteLine (Status ());
		string line;
		while ((line = Console.ReadLine ()) != null) {
			if (line == "reload") {
				Load ();
			} else {
				Click (line);
			}
			Frame ();
			Console.WriteLine (Status ());
		}
	}
}
