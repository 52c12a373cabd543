/*
 * Tests LevelEditor's LevelData, which holds a level's parts as XElements, and Map, which paints a
 * LevelData. Each test runs in its own temporary working directory holding assets.xml with one
 * creep and eight pictures. Every picture is a 32x32 PNG filled with its own colour, so the
 * drawing test can tell which asset landed on a cell by sampling one pixel. Dispose restores the
 * working directory and deletes the folder.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using LevelEditor;
using Xunit;

public class LevelDataTests : IDisposable
{
	readonly string previousDirectory = Environment.CurrentDirectory;
	readonly string directory = Path.Combine(Path.GetTempPath(), "leveldata-" + Guid.NewGuid().ToString("N"));

	/// <summary>
	/// pictures[i] is painted with colours[i]; the two arrays must keep the same length and order.
	/// </summary>
	static readonly string[] pictures = { "BasicWall", "StandardTower", "rechargepoint_01", "Entrance", "floortrap_01", "floortrap_02", "RobotBody", "scientist_01" };
	static readonly Color[] colours = { Color.Gray, Color.Green, Color.Yellow, Color.Orange, Color.Cyan, Color.Magenta, Color.Red, Color.Blue };

	public LevelDataTests() {
		Directory.CreateDirectory(Path.Combine(directory, "images"));
		Environment.CurrentDirectory = directory;
		// Crawler is the only creep, and loadLevel must report it in creepIDs.
		XElement root = new XElement("assets", new XElement("creep", new XAttribute("name", "Crawler"), new XAttribute("file", "creeps/crawler.png")));
		for(int i = 0; i < pictures.Length; i++) {
			root.Add(new XElement("pic", new XAttribute("name", pictures[i]), new XAttribute("file", pictures[i] + ".png")));
			using(Bitmap picture = new Bitmap(32, 32)) {
				using(Graphics g = Graphics.FromImage(picture))
					g.Clear(colours[i]);
				// Map opens "images\<file>"; Mono takes that name literally, Windows as a folder.
				picture.Save("images\\" + pictures[i] + ".png", ImageFormat.Png);
			}
		}
		new XDocument(root).Save("assets.xml");
	}

	public void Dispose() {
		Environment.CurrentDirectory = previousDirectory;
		Directory.Delete(directory, true);
	}

	/// <summary>
	/// Builds a level from assets.xml; newLevel supplies the default parts that the tests add to.
	/// </summary>
	static LevelData NewLevel() {
		LevelData data = new LevelData("assets.xml");
		data.newLevel();
		return data;
	}

	[Fact]
	public void HandleSelectionPlacesThenRemovesAndNumbersEntrances() {
		LevelData data = NewLevel();
		// Selecting the same kind on an occupied cell removes what is there, so a second fire trap
		// at (2,3) empties the cell.
		data.handleSelection("trap", "fire", 2, 3);
		Assert.True(data.containsSomething(2, 3));
		data.handleSelection("trap", "fire", 2, 3);
		Assert.False(data.containsSomething(2, 3));
		// A new level already has one entrance, so the added one is numbered 2.
		data.handleSelection("start", "", 5, 5);
		Assert.Equal("2", (string)data.startingpoints.Last().Attribute("id"));
		data.handleSelection("trap", "slow", 3, 4);
		data.handleSelection("recharge", "", 4, 5);
		data.handleSelection("structure", "BasicWall", 6, 6);
		data.waves.Add(data.makeWave(30));
		XElement result = data.resultXML().Root;
		Assert.Equal("data", result.Name.LocalName);
		// resultXML groups parts by kind in a fixed order, including a talk element the test never
		// adds.
		Assert.Equal(new[] { "settings", "player", "goal", "start", "start", "trap", "recharge", "structure", "talk", "wave" }, result.Elements().Select(e => e.Name.LocalName));
	}

	[Fact]
	public void HandleSelectionKeepsTheLastEntranceAndReplacesPlayerAndGoal() {
		LevelData data = NewLevel();
		// Adding an entrance at (1,1) leaves a single one, and player and goal are moved rather
		// than duplicated.
		data.handleSelection("start", "", 1, 1);
		Assert.Single(data.startingpoints);
		data.handleSelection("player", "", 2, 6);
		data.handleSelection("goal", "", 6, 2);
		Assert.Equal("6", (string)data.resultXML().Root.Element("player").Attribute("y"));
		Assert.Single(data.resultXML().Root.Elements("goal"));
		// A structure id not in assets.xml is still placed, while getAssetImage returns an empty
		// string for a name it does not know.
		data.handleSelection("structure", "ColdTower", 3, 3, 1, 3);
		Assert.Equal("2", (string)data.structures[0].Attribute("h"));
		Assert.Equal("", data.getAssetImage("Unknown"));
	}

	[Fact]
	public void LoadLevelReadsEveryKindAtAnyDepth() {
		// The trap sits inside a layer element, so loadLevel must search descendants, not only
		// direct children.
		File.WriteAllText("level.xml", "<data><settings width='6' height='5'/><player x='2' y='2'/><goal x='4' y='3'/>"
			+ "<start x='1' y='1' id='7'/><structure structureid='BasicWall' x='3' y='1' w='1' h='2'/><layer><trap type='slow' x='2' y='3'/></layer>"
			+ "<wave timeout='30'><squad creepid='Crawler' startpointid='7' amount='3' spacing='1'/></wave></data>");
		LevelData data = new LevelData("assets.xml");
		data.loadLevel("level.xml");
		Assert.Equal("6", (string)data.settings.Attribute("width"));
		Assert.Equal("2", (string)data.playerstart.Attribute("y"));
		Assert.Equal("4", (string)data.goal.Attribute("x"));
		Assert.Single(data.structures);
		Assert.Single(data.traps);
		Assert.Single(data.waves[0].Elements("squad"));
		// makeStartPoint numbers after the highest loaded id, 7, giving 8.
		Assert.Equal("8", (string)data.makeStartPoint(0, 0).Attribute("id"));
		Assert.Equal(new[] { "Crawler" }, data.creepIDs);
	}

	[Fact]
	public void DrawMapPutsEachPictureOnItsCells() {
		LevelData data = NewLevel();
		data.handleSelection("trap", "slow", 2, 2);
		data.handleSelection("trap", "fire", 3, 2);
		data.handleSelection("structure", "StandardTower", 5, 1);
		Map map = new Map();
		map.drawMap(data);
		Bitmap bitmap = (Bitmap)map.map;
		// A new level is 9 by 9 cells of 32 pixels, and colourAt samples the centre of a cell.
		Assert.Equal(new Size(9 * 32, 9 * 32), bitmap.Size);
		Func<int, int, int> colourAt = (x, y) => bitmap.GetPixel(x * 32 + 16, y * 32 + 16).ToArgb();
		// Border cells carry BasicWall (gray), (1,1) the Entrance, the slow and fire traps
		// floortrap_01 and _02, and the tower placed at (5,1) covers cell (6,2); RobotBody and
		// scientist_01 are expected at (4,4) and (7,7), and an empty cell stays fully transparent.
		Assert.Equal(Color.Gray.ToArgb(), colourAt(0, 5));
		Assert.Equal(Color.Gray.ToArgb(), colourAt(8, 8));
		Assert.Equal(Color.Orange.ToArgb(), colourAt(1, 1));
		Assert.Equal(Color.Cyan.ToArgb(), colourAt(2, 2));
		Assert.Equal(Color.Magenta.ToArgb(), colourAt(3, 2));
		Assert.Equal(Color.Green.ToArgb(), colourAt(6, 2));
		Assert.Equal(Color.Red.ToArgb(), colourAt(4, 4));
		Assert.Equal(Color.Blue.ToArgb(), colourAt(7, 7));
		Assert.Equal(0, colourAt(3, 3));
	}
}
