using UnityEngine;

public class BtnClick : MonoBehaviour
{
	public static string btnname;

	// NGUI sends OnClick to the button that is tapped.
	void OnClick ()
	{
		btnname = gameObject.name;
		Menu.menuScript.MenuBtnResponse ();
	}
}
