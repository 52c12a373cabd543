// Stand-in for the game's EnableLevelEditor switch: the Unity game that the mod runs in can't be had here.
using UnityEngine;

public class EnableLevelEditor : MonoBehaviour
{
	public bool LevelEditEnabled;

	public void Enable() {
		LevelEditEnabled = true;
	}
}
