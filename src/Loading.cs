using UnityEngine;

public class Loading : MonoBehaviour
{
	public static Loading loadScript;
	public GameObject loadObj;
	public float loadTime;
	float timer;

	void Awake ()
	{
		loadScript = this;
	}

	// Once loadTime has passed, the loading screen gives way to the menu.
	void Update ()
	{
		if (loadObj.activeSelf) {
			timer += Time.deltaTime;
			if (timer >= loadTime) {
				ShowLoading (false);
				Menu.menuScript.ShowMenu (true);
			}
		}
	}

	public void ShowLoading (bool bShow)
	{
		timer = 0;
		loadObj.SetActive (bShow);
	}
}
