/*
 * Checks that meta.Mod.Update sets LevelEditEnabled on every existing EnableLevelEditor, whether
 * it was off or already on.
 */
using Xunit;

public class ModTests
{
	[Fact]
	public void UpdateEnablesEverySwitchThatIsOff() {
		EnableLevelEditor off = new EnableLevelEditor();
		EnableLevelEditor on = new EnableLevelEditor { LevelEditEnabled = true };
		new meta.Mod().Update();
		Assert.True(off.LevelEditEnabled);
		Assert.True(on.LevelEditEnabled);
	}
}
