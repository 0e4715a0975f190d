/*
 * Drives the map manager from the command line: pairs a MAP-tagged object with each map, shows a
 * chosen map before and after unlocking all maps, prints a zombie-mode map, then clears the MAP
 * objects.
 */
using System;
using UnityEngine;

public class Program
{
	public static void Main(string[] args)
	{
		MapManagerR manager = new MapManagerR();
		GameObject[] objects = new GameObject[manager.maps.Count];
		for (int i = 0; i < objects.Length; i++)
		{
			objects[i] = new GameObject { tag = "MAP" };
		}
		manager.setMapsRref(objects);
		// Both arguments must be integers; args[0] is a 1-based map number, so 0 makes GetCurMap
		// throw.
		manager.SetCurMapIndex(int.Parse(args[0]));
		MapR map = manager.GetCurMap();
		Console.WriteLine("Map " + map.name + ", price " + map.price + ", active: " + map.active);
		manager.UnlockAllMaps();
		Console.WriteLine("After UnlockAllMaps, active: " + map.active);
		Console.WriteLine("Zombie-mode map: " + manager.getZombieModeMap(int.Parse(args[1])));
		manager.ClearAllMaps();
		Console.WriteLine("MAP objects left: " + GameObject.FindGameObjectsWithTag("MAP").Length);
	}
}
