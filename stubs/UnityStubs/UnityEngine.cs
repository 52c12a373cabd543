// Stand-in for UnityEngine's Object and MonoBehaviour: the Unity engine that hosts the mod can't be had here.
// Only what the mod calls: FindObjectsOfType<T>() returns the live objects of that type, each known from its creation on.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		static readonly List<Object> s_live = new List<Object>();

		public Object() {
			s_live.Add(this);
		}

		public static T[] FindObjectsOfType<T>() where T : Object {
			return s_live.OfType<T>().ToArray();
		}
	}

	public class MonoBehaviour : Object
	{
	}
}
