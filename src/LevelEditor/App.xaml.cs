using System.Windows;

namespace LevelEditor
{
	public partial class App : Application
	{
	}
}
