/*
 * Every frame, finds all active EnableLevelEditor components in the scene and calls Enable on any
 * not yet enabled.
 */
using UnityEngine;

namespace meta
{
	public class Mod : MonoBehaviour
	{
		public void Update() {
			EnableLevelEditor[] levelEditorSwitches = FindObjectsOfType<EnableLevelEditor>();
			foreach(EnableLevelEditor levelEditorSwitch in levelEditorSwitches)
				if(!levelEditorSwitch.LevelEditEnabled)
					levelEditorSwitch.Enable();
        }
	}
}
