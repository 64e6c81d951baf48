using UnityEngine;

public class U3dCallAndroid
{
	public static void OpenDownload (string packageName)
	{
		Application.OpenURL ("market://details?id=" + packageName);
	}

	public static void rateGame ()
	{
		// Rating opens this app's own store page, found through Application.identifier.
		OpenDownload (Application.identifier);
	}

	public static void ShareOther ()
	{
		Application.OpenURL ("https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=" + Application.identifier);
	}
}
