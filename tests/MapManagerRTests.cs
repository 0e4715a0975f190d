/*
 * Checks MapManagerR's fixed five-map catalogue with xUnit: starting data and current index,
 * 1-based current-map lookup, unlocking, pairing scene objects with maps, clearing MAP-tagged
 * objects and the zombie-mode level table.
 */
using System;
using UnityEngine;
using Xunit;

public class MapManagerRTests
{
	[Fact]
	public void NewManagerHoldsTheCatalogueWithTheFirstMapCurrent()
	{
		MapManagerR manager = new MapManagerR();
		string[] names = { "Battle City", "Desert Fortress", "Siege", "Steam Plant", "map5" };
		int[] prices = { 20000, 20000, 20000, 21000, 22000 };
		string[] sprites = { "map1", "map2", "map3", "map4", "map3t" };
		Assert.Equal(5, manager.maps.Count);
		for (int i = 0; i < 5; i++)
		{
			MapR map = manager.GetMapByIndex(i);
			// Compares all five fields as one tuple; i < 4 expects only the fifth map to start
			// locked.
			Assert.Equal((i, names[i], prices[i], sprites[i], i < 4), (map.index, map.name, map.price, map.spriteName, map.active));
		}
		// Under 1-based numbering, 1 is the first map.
		Assert.Equal(1, manager.GetCurMapIndex());
	}

	[Fact]
	public void CurrentMapIsOneBased()
	{
		MapManagerR manager = new MapManagerR();
		manager.SetCurMapIndex(3);
		Assert.Equal("Siege", manager.GetCurMap().name);
		manager.SetCurMapIndex(0);
		Assert.Throws<ArgumentOutOfRangeException>(() => manager.GetCurMap());
	}

	[Fact]
	public void UnlockAllMapsActivatesEveryMap()
	{
		MapManagerR manager = new MapManagerR();
		manager.UnlockAllMaps();
		Assert.All(manager.maps.ToArray(), map => Assert.True(((MapR)map).active));
	}

	[Fact]
	public void SetMapsRrefPairsObjectsByPosition()
	{
		MapManagerR manager = new MapManagerR();
		GameObject[] objects = { new GameObject(), new GameObject() };
		manager.setMapsRref(objects);
		Assert.Same(objects[1], manager.GetMapByIndex(1).pref);
		// Two objects fill only the first two maps, but six objects for five maps must throw.
		Assert.Throws<ArgumentOutOfRangeException>(() => manager.setMapsRref(new GameObject[6]));
	}

	[Fact]
	public void ClearAllMapsDestroysOnlyMapObjects()
	{
		GameObject map = new GameObject { tag = "MAP" };
		GameObject other = new GameObject { tag = "Player" };
		// The Player-tagged object must survive, so clearing goes by tag.
		new MapManagerR().ClearAllMaps();
		Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
		Assert.Equal(new[] { other }, GameObject.FindGameObjectsWithTag("Player"));
	}

	[Fact]
	public void ZombieModeMapRepeatsEveryTenLevels()
	{
		MapManagerR manager = new MapManagerR();
		// Levels 1 and 11 both give map 10 and level 10 gives 15; level 0 must throw.
		Assert.Equal(new[] { 10, 10, 15 }, new[] { manager.getZombieModeMap(1), manager.getZombieModeMap(11), manager.getZombieModeMap(10) });
		Assert.Throws<IndexOutOfRangeException>(() => manager.getZombieModeMap(0));
	}
}
