using UnityEngine;
using meta;

namespace meta
{
	public class Mod : MonoBehaviour
	{
		public void Update() {
			// Rescanned every frame so switches added by later-loaded scenes also get enabled.
			EnableLevelEditor[] lvl = FindObjectsOfType<EnableLevelEditor>();
			foreach(EnableLevelEditor L in lvl)
				if(!L.LevelEditEnabled)
					L.Enable();
        }
	}
}
