// A plain stand-in for the Unity engine, the host program, which is not rebuilt here: only the
// members this project calls, over one list of the scene's live objects.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		protected static readonly List<GameObject> scene = new List<GameObject>();

		public static void Destroy(Object obj)
		{
			Object.scene.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		public GameObject()
		{
			Object.scene.Add(this);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Object.scene.FindAll(o => o.tag == tag).ToArray();
		}

		public string tag;
	}
}
