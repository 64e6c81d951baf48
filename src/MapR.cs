/*
 * Holds one map's data as public fields. Each setter only assigns its field, and initMap does
 * nothing. posPlayerAtUp and playerPosCount have no setter, so they can only be set directly.
 */
using UnityEngine;

public class MapR
{
	public string name;
	public int index;
	public int price;
	public string spriteName;
	public int playerPosCount;
	public bool active;
	public bool[] posPlayerAtUp;
	public GameObject pref;

	public void setName (string name) { this.name = name; }
	public void setIndex (int index) { this.index = index; }
	public void setPrice (int price) { this.price = price; }
	public void setSpriteName (string spriteName) { this.spriteName = spriteName; }
	public void setActive (bool active) { this.active = active; }
	public void setPref (GameObject pref) { this.pref = pref; }

	// Nothing to prepare beyond the fields that are set.
	public void initMap ()
	{
	}
}
