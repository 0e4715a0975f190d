/*
 * Builds a fixed list of five maps when constructed and tracks the current one by a one-based
 * index. Callers pick a map with SetCurMapIndex and read it with GetCurMap, which subtracts one,
 * while GetMapByIndex takes a zero-based list position. setMapsRref pairs GameObjects with maps by
 * position, so it must get no more objects than there are maps.
 */
using UnityEngine;
using System.Collections;

public class MapManagerR
{
	public int curMapIndex
	{
		get
		{
			return this.curMapIndex1;
		}
		set
		{
			this.curMapIndex1 = value;
		}
	}

	public void SetCurMapIndex(int cmi)
	{
		this.curMapIndex = cmi;
	}

	public int GetCurMapIndex()
	{
		return this.curMapIndex;
	}

	/// <summary>
	/// With curMapIndex at 1 this returns maps[0], "Battle City"; a value of 0 would ask the
	/// ArrayList for index -1 and throw.
	/// </summary>
	public MapR GetCurMap()
	{
		return (MapR)this.maps[this.curMapIndex - 1];
	}

	public MapR GetMapByIndex(int index)
	{
		return (MapR)this.maps[index];
	}

	public void InitMaps()
	{
		MapR mapR = new MapR();
		mapR.setName("Battle City");
		mapR.setIndex(0);
		mapR.setPrice(20000);
		mapR.setSpriteName("map1");
		mapR.playerPosCount = 18;
		mapR.setActive(true);
		mapR.posPlayerAtUp = this.posPlayerAtUpMap1;
		mapR.initMap();
		this.maps.Add(mapR);
		mapR = new MapR();
		mapR.setName("Desert Fortress");
		mapR.setIndex(1);
		mapR.setPrice(20000);
		mapR.setSpriteName("map2");
		mapR.playerPosCount = 15;
		mapR.setActive(true);
		mapR.posPlayerAtUp = this.posPlayerAtUpMap2;
		mapR.initMap();
		this.maps.Add(mapR);
		mapR = new MapR();
		mapR.setName("Siege");
		mapR.setIndex(2);
		mapR.setPrice(20000);
		mapR.setSpriteName("map3");
		mapR.playerPosCount = 12;
		mapR.setActive(true);
		mapR.posPlayerAtUp = this.posPlayerAtUpMap2;
		mapR.initMap();
		this.maps.Add(mapR);
		mapR = new MapR();
		mapR.setName("Steam Plant");
		mapR.setIndex(3);
		mapR.setPrice(21000);
		mapR.setSpriteName("map4");
		mapR.playerPosCount = 12;
		mapR.setActive(true);
		mapR.posPlayerAtUp = this.posPlayerAtUpMap2;
		mapR.initMap();
		this.maps.Add(mapR);
		// Unlike the first four maps, this fifth one is not set active here; UnlockAllMaps is what
		// sets it active.
		mapR = new MapR();
		mapR.setName("map5");
		mapR.setIndex(4);
		mapR.setPrice(22000);
		mapR.setSpriteName("map3t");
		mapR.posPlayerAtUp = this.posPlayerAtUpMap2;
		mapR.initMap();
		this.maps.Add(mapR);
		// The constructor runs InitMaps, so this 1 replaces the field's starting value of 3 and
		// selects the first map.
		this.curMapIndex = 1;
	}

	public void CreateMap()
	{
	}

	public void ClearAllMaps()
	{
		// Destroys every scene object tagged "MAP" but leaves the maps list unchanged.
		foreach (GameObject mapObject in GameObject.FindGameObjectsWithTag("MAP"))
		{
			Object.Destroy(mapObject);
		}
	}

	public void SetCurUnlockMap(MapR map)
	{
		this.curUnlockMap = map;
	}

	public void UnlockAllMaps()
	{
		for (int i = 0; i < this.maps.Count; i++)
		{
			((MapR)this.maps[i]).setActive(true);
		}
	}

	public void setMapsRref(GameObject[] mapsO)
	{
		for (int i = 0; i < mapsO.Length; i++)
		{
			((MapR)this.maps[i]).setPref(mapsO[i]);
		}
	}

	public MapManagerR()
	{
		this.InitMaps();
	}

	public int getZombieModeMap(int level)
	{
		// Levels cycle through the ten-entry table: level 1 gives 9 + 1 = 10, and level 11 wraps
		// to the same entry. Level must be 1 or more, since in C# the remainder of a negative
		// number stays negative.
		return this.mapMaping[(level - 1) % this.mapMaping.Length] + 1;
	}

	private GameResR gameRes;

	public MapR curUnlockMap;

	public ArrayList maps = new ArrayList();

	private int curMapIndex1 = 3;

	/// <summary>
	/// Each table holds twenty flags. Map 1 uses this table, and maps 2 through 5 all share
	/// posPlayerAtUpMap2.
	/// </summary>
	public bool[] posPlayerAtUpMap1 = new bool[]
	{
		true,
		true,
		true,
		true,
		true,
		true,
		false,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true
	};

	public bool[] posPlayerAtUpMap2 = new bool[]
	{
		true,
		false,
		true,
		true,
		false,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true
	};

	public bool[] posPlayerAtUpMap3 = new bool[20];

	public bool[] posPlayerAtUpMap4 = new bool[]
	{
		true,
		true,
		true,
		true,
		true,
		false,
		false,
		false,
		true,
		false,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true,
		true
	};

	public int[] mapMaping = new int[]
	{
		9,
		10,
		7,
		8,
		5,
		6,
		11,
		12,
		13,
		14
	};
}
