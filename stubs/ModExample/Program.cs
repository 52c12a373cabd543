// Example host standing in for the Unity game: creates two switches, adds the mod and runs a few frames.
using System;

static class Program
{
	static void Main() {
		EnableLevelEditor[] switches = { new EnableLevelEditor(), new EnableLevelEditor { LevelEditEnabled = true } };
		for(int i = 0; i < switches.Length; i++)
			Console.WriteLine("before: switch " + i + " enabled = " + switches[i].LevelEditEnabled);
		meta.Mod mod = new meta.Mod();
		for(int frame = 0; frame < 3; frame++)
			mod.Update();
		for(int i = 0; i < switches.Length; i++)
			Console.WriteLine("after: switch " + i + " enabled = " + switches[i].LevelEditEnabled);
	}
}
