/*
 * Drives the scene through Scene's Load, Click and Frame. Each test checks the Status line and the
 * console text that the ad and link stubs print. Tests run one at a time because the scene, the
 * scripts and the stubs all share static state.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class Tests
{
	StringWriter output;

	// A first load of the scene, with what the phone shows from then on.
	void Load (int frames)
	{
		// Statics outlive each test, so these are reset before the scene is built.
		Menu.bStarted = false;
		GameR.coins = 0;
		Scene.Load ();
		for (int i = 0; i < frames; i++) {
			Scene.Frame ();
		}
		// Redirected after the frames, so output holds only what later taps print.
		Console.SetOut (output = new StringWriter ());
	}

	string Tap (string name)
	{
		Scene.Click (name);
		Scene.Frame ();
		return Scene.Status ();
	}

	[Fact]
	public void LoadingGivesWayToMenuAndLaterLoadsOpenMaps ()
	{
		// After one frame the loading timer is at 1 of 2; the tap's frame ends loading, so Play
		// only reaches the menu.
		Load (1);
		Assert.Equal ("MENU coins 0: loading", Scene.Status ());
		Assert.Equal ("MENU coins 0: menu", Tap ("Play"));
		// Unlike the helper, this reload does not reset Menu.bStarted, and it comes up on the map
		// page.
		Scene.Load ();
		Assert.Equal ("MAP coins 0: map", Scene.Status ());
	}

	[Fact]
	public void PlayAndSetOpenTheirPages ()
	{
		Load (2);
		Assert.Equal ("MAP coins 0: map", Tap ("Play"));
		Load (2);
		Assert.Equal ("SET coins 0: set", Tap ("Set"));
	}

	[Fact]
	public void ExitShowsChartboostThenCloseRestoresAndNextExitShowsAdMob ()
	{
		Load (2);
		Assert.Equal ("EXIT coins 0: menu dialog rate exit", Tap ("Exit"));
		Assert.Equal ("MENU coins 0: menu", Tap ("Close"));
		// The first Exit used the stub's cached Chartboost ad, so this one gets AdMob's.
		Tap ("Exit");
		Assert.Equal ("Chartboost interstitial\nAdMob interstitial\n", output.ToString ());
	}

	[Fact]
	public void MoreShowsMoreAppsThenDialogWithoutButtons ()
	{
		Load (2);
		Assert.Equal ("MENU coins 0: menu", Tap ("More"));
		Assert.Equal ("Chartboost More Apps\n", output.ToString ());
		Assert.Equal ("EXIT coins 0: menu dialog", Tap ("More"));
	}

	[Fact]
	public void ButtonsOpenTheirPages ()
	{
		Load (2);
		foreach (string button in "Rate Share Game1 Exit Rate Game1 Game2".Split (' ')) {
			// After Exit, taps go to the dialog, so its Game1 opens a different package from the
			// menu's.
			Tap (button);
		}
		string store = "open market://details?id=com.";
		Assert.Equal (store + "Company.ProductName\nopen https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=com.Company.ProductName\n"
			+ store + "beach.head.shooting.wlt\nChartboost interstitial\n" + store + "Company.ProductName\n"
			+ store + "counter2.terrorism.shoot.wt\n" + store + "counter.terrorism.shoot.wt\n", output.ToString ());
	}

	[Fact]
	public void ExitInDialogQuits ()
	{
		Load (2);
		bool quit = false;
		// Application.Quit only raises quitting here, so the flag shows that the dialog's Exit
		// asked to quit.
		Application.quitting += () => quit = true;
		Tap ("Exit");
		Tap ("Exit");
		Assert.True (quit);
	}

	[Fact]
	public void FreeCoinsRewardsOnlyFinishedVideo ()
	{
		Load (2);
		// The stub reports this result at once; only Finished adds rewardCoins, which is 100.
		Advertisement.result = ShowResult.Skipped;
		Assert.Equal ("MENU coins 0: menu", Tap ("FreeCoins"));
		Advertisement.result = ShowResult.Finished;
		Assert.Equal ("MENU coins 100: menu", Tap ("FreeCoins"));
	}

	[Fact]
	public void MapCatalog ()
	{
		MapManagerR maps = new MapManagerR ();
		MapR map5 = maps.GetMapByIndex (4);
		Assert.Equal ("Fresh Manor", maps.GetCurMap ().name);
		Assert.Equal ("map5 22000 map3t False", $"{map5.name} {map5.price} {map5.spriteName} {map5.active}");
		maps.UnlockAllMaps ();
		Assert.True (map5.active);
		maps.SetCurMapIndex (0);
		Assert.Throws<ArgumentOutOfRangeException> (() => maps.GetCurMap ());
		GameObject map = new GameObject ("map") { tag = "MAP" }, other = new GameObject ("other");
		// Prefabs are assigned by position, so the second goes to index 1; ClearAllMaps then
		// removes only the MAP-tagged object from live.
		maps.setMapsPref (new [] { map, other });
		Assert.Same (other, maps.GetMapByIndex (1).pref);
		maps.ClearAllMaps ();
		Assert.DoesNotContain (map, GameObject.live);
		Assert.Contains (other, GameObject.live);
	}

	[Fact]
	public void ZombieModeMapCyclesEveryTenLevels ()
	{
		MapManagerR maps = new MapManagerR ();
		// Level 11 gives level 1's value of 10 again, and level 0 throws.
		Assert.Equal (new [] { 10, 8, 15, 10 }, new [] { 1, 3, 10, 11 }.Select (maps.getZombieModeMap));
		Assert.Throws<IndexOutOfRangeException> (() => maps.getZombieModeMap (0));
	}
}
