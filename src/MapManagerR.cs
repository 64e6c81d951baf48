/*
 * Builds a fixed list of five maps at construction and tracks which one is current, letting
 * callers read maps by position, unlock them, attach prefabs and pick a map for zombie mode.
 * InitMaps adds the maps in order, so each list position equals the index passed to setIndex,
 * while the current-map index it leaves is one-based. Scene objects tagged MAP are removed
 * separately through Unity.
 */
using System.Collections;
using UnityEngine;

public class MapManagerR 
{
	private GameResR gameRes ;
	private int curMapIndexValue = 3;
	public MapR curUnlockMap;
	public ArrayList maps = new ArrayList();
	

	/// <summary>
	/// Each of these arrays holds 20 flags, and each MapR is given the array itself, so map2 and
	/// map5 share posPlayerAtUpMap2.
	/// </summary>
	public bool[] posPlayerAtUpMap1 = new bool [] {true,true,false,true,
		true,true,true,true,true,true,true,true,true,true,true,
		true,true,true,true,true };
	public bool[] posPlayerAtUpMap2 = new bool [] {true,true,false,true,
		true,true,true,true,true,true,true,true,true,true,true,
		true,true,true,true,true };
	public bool[] posPlayerAtUpMap3 = new bool [] {true,false,false,false,
		true,true,false,false,false,false,false,false,false,false,false,
		false,false,false,false,false };
	public bool[] posPlayerAtUpMap4 = new bool [] {true,false,true,false,
		false,false,false,false,true,false,true,true,true,true,true,
		true,true,true,true,true }; 
	
	/// <summary>
	/// Ten entries, one for each step of the ten-level cycle used by getZombieModeMap.
	/// </summary>
	public int[] mapMaping = new int [] {
		9,10,7,8,5,6,11,12,13,14
	};
	
	// 构造函数中初始化地图
	public MapManagerR() 
	{
		InitMaps();
	}
	// 关卡索引
	public int curMapIndex
	{
		get
		{
			return curMapIndexValue;
		}
		set{
			curMapIndexValue = value;
		}
	}
	// 设置当前地图索引
	public void SetCurMapIndex(int cmi)
	{
		curMapIndex = cmi;
	}
	// 获取索引
	public int GetCurMapIndex()
	{
		return curMapIndex;
	}
	// 获取当前的地图资源
	public MapR GetCurMap()
	{
		// curMapIndex is one-based here: the value 2 left by InitMaps returns maps[1], Fresh
		// Manor.
		return (MapR)maps[ curMapIndex - 1];
	}
	// 通过index 返回对应的map
	public MapR GetMapByIndex(int index)
	{
		// Unlike GetCurMap, index here is zero-based.
		return (MapR)maps[ index];
	}
	// 初始化地图	
	public void InitMaps()
	{	
		//-------------map 1-------------------------------------------
		MapR map1 =  new MapR();
		map1.setName("Real Playground");
		map1.setIndex(0);
		map1.setPrice(20000);
		map1.setSpriteName("map1");
		map1.playerPosCount = 6;
		map1.setActive(true);
		map1.posPlayerAtUp = posPlayerAtUpMap1;
		map1.initMap();		
		maps.Add(map1);
		//-------map2-------
		MapR map2 =  new MapR();
		map2.setName("Fresh Manor");
		map2.setIndex(1);
		map2.setPrice(20000);
		map2.setSpriteName("map2");
		map2.playerPosCount = 6;
		map2.setActive(true);
		map2.posPlayerAtUp = posPlayerAtUpMap2;
		map2.initMap();		
		maps.Add(map2);
		//-------map3-------
		MapR map3 =  new MapR();
		map3.setName("Break Out Slums");
		map3.setIndex(2);
		map3.setPrice(20000);
		map3.setSpriteName("map3");
		map3.playerPosCount = 6;
		map3.setActive(true);
		map3.posPlayerAtUp = posPlayerAtUpMap3;
		map3.initMap();		
		maps.Add(map3);		
		//------------map 4---------
		MapR map4 =  new MapR();
		map4.setName("Exotic Castle");
		map4.setIndex(3);
		map4.setPrice(21000);
		map4.setSpriteName("map4");
		map4.playerPosCount = 6;
		map4.setActive(true);
		map4.posPlayerAtUp = posPlayerAtUpMap4;
		map4.initMap();		
		maps.Add(map4);
		//--------map 5----------
		MapR map5 =  new MapR();
		map5.setName("map5");
		map5.setIndex(4);
		map5.setPrice(22000);
		map5.setSpriteName("map3t");
		// map5 neither sets playerPosCount nor calls setActive.
		map5.posPlayerAtUp = posPlayerAtUpMap2;
		map5.initMap();		
		maps.Add(map5);
		
		curMapIndex = 2;
		
	}
		

	public void CreateMap()
	{
			
	}
	
	public void ClearAllMaps()
	{
		GameObject[] goes = GameObject.FindGameObjectsWithTag("MAP");
		foreach (GameObject go in goes)
		{
			// Unity destroys these at the end of the frame, so they can still be found until then.
			GameObject.Destroy(go);
		}
	}
	
	// 设置当前解锁的地图
	public void SetCurUnlockMap(MapR map)
	{
		curUnlockMap = map;
	}
	
	
	// 解锁所有地图
	public void UnlockAllMaps()
	{
		for(int i =0;i< maps.Count;i++){
			((MapR)maps[i]).setActive(true);
		}
	}	
	// 设置所有map的exe pref
	public void setMapsPref(GameObject[] mapsO)
	{
		for (int i =0 ;i<mapsO.Length;i++){			
			((MapR)maps[i]).setPref(mapsO[i]);
		}
	}
	// zombie mode map
	public int getZombieModeMap(int level)
	{
		// level must be at least 1, because C# % keeps a negative sign; level 7 gives posmap 6,
		// mapMaping[6] is 11, and the result is 12, the same as for level 17.
		int posmap = (level-1) %10;
		return mapMaping[posmap] + 1;
	}
	

}
