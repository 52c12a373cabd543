/*
 * Drives the Editor001 level editor end to end. Each test gets its own temporary working directory
 * holding Info/Suit.xml, Info/Chairs.xml and a sample level 07, and builds Form1 there. Private
 * controls are reached by field name through reflection, and buttons and control events are raised
 * through their protected On... methods, so handlers run as they would for user input without a
 * message loop. Load and Save go through the LevelNum box and the Load/Save buttons, and Save
 * reads the written Levels/NN.xml back so tests can assert on the file. Dispose restores the
 * working directory and culture and deletes the folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Editor001;
using Xunit;

public class Editor001Tests : IDisposable
{
	/// <summary>
	/// Captured when the instance is built, before the constructor changes it, so Dispose can
	/// restore the process-wide working directory for the next test.
	/// </summary>
	readonly string previousDirectory = Environment.CurrentDirectory;
	/// <summary>
	/// The round-trip test switches the thread to ru-RU; Dispose puts this culture back so later
	/// tests format numbers as before.
	/// </summary>
	readonly CultureInfo previousCulture = Thread.CurrentThread.CurrentCulture;
	/// <summary>
	/// Guid in "N" format makes the folder name unique to this instance; xUnit builds a new
	/// instance for every test, so no test sees another's level files.
	/// </summary>
	readonly string directory = Path.Combine(Path.GetTempPath(), "editor001-" + Guid.NewGuid().ToString("N"));
	readonly Form1 form;

	// A level with values in every group: buyer type 05's P overrides ProbType_One, arrival 15 is out of range.
	const string RichLevel = @"<?xml version=""1.0"" encoding=""windows-1251""?>
<Level>
	<Precalc Value=""120"" /><TimeGame Value=""3600"" /><MoneyLevel Value=""25000"" /><MoneyExpert Value=""40000"" /><DeltaStopBuyer Value=""2.5"" />
	<TimeMin Value=""10"" /><LambdaMin Value=""0.1"" /><TimeMax Value=""20"" /><LambdaMax Value=""0.05"" />
	<Car Value=""2"" /><Doll Value=""3"" /><KoefHeart Value=""1.5"" /><Sveta Value=""False"" /><Lena Value=""True"" />
	<MashineType Value=""2"" /><EnableCoffee Value=""1"" /><TimeCoffee Value=""300"" /><TimeTV Value=""450"" /><EnableTV Value=""True"" />
	<ProbPair Value=""0.3"" /><Pair_2_1 Value=""0.4"" /><ProbType_Two1 p03=""0.6"" /><ProbType_Two2 p11=""0.7"" />
	<Gift p02=""0.5"" min02=""3"" max02=""12"" /><MulGift Value=""2"" />
	<Rulon0 Tex=""4"" /><Rulon1 Tex=""7"" /><Rulon5 Tex=""-1"" />
	<Accessory1 ID=""3"" />
	<Suit004 ID=""2""><TexExclude ID=""1"" /><TexExclude ID=""6"" /></Suit004>
	<ProbType_One p05=""8"" />
	<BuyerType05 P=""9""><Color _13=""0"" />
		<OrderVariant p=""0.2""><Order2 p_ka=""0.45"" /></OrderVariant>
		<OrderVariant p=""0.8"" psuit004=""0.35"" pacs003=""0.65"" />
	</BuyerType05>
	<Chairs><Visible ID=""20"" /></Chairs>
	<Coming number=""6"" p_pair=""0.15"" p09=""1.25"" /><Coming number=""15"" p_pair=""0.9"" />
</Level>";

	/// <summary>
	/// Order matters here: the folders, the wardrobe and chair files and the sample level must
	/// exist, and the working directory must point at them, before Form1 is built, because the
	/// startup test expects names from Info already on screen.
	/// </summary>
	public Editor001Tests() {
		Directory.CreateDirectory(Path.Combine(directory, "Info"));
		Directory.CreateDirectory(Path.Combine(directory, "Levels"));
		Environment.CurrentDirectory = directory;
		// Suit IDs 0, 4, 7 and accessory IDs 0, 2, 3 leave gaps, so rows such as suit 1 and
		// accessory 1 have no name to show.
		File.WriteAllText(Path.Combine("Info", "Suit.xml"), "<?xml version=\"1.0\" encoding=\"windows-1251\"?><Clothes><Suit ID=\"0\" Name=\"Blouse\" /><Suit ID=\"4\" Name=\"Jeans\" /><Suit ID=\"7\" Name=\"Coat\" />"
			+ "<Accessory ID=\"0\" Name=\"Hat\" /><Accessory ID=\"2\" Name=\"Bag\" /><Accessory ID=\"3\" Name=\"Beads\" /></Clothes>");
		// The form is expected to list each Place as its ID and text, giving "10 Window" and "20
		// Door".
		File.WriteAllText(Path.Combine("Info", "Chairs.xml"), "<ChairInfo><Place ID=\"10\">Window</Place><Place ID=\"20\">Door</Place></ChairInfo>");
		// Level 7 is the file Load(7) reads.
		File.WriteAllText(Path.Combine("Levels", "07.xml"), RichLevel);
		form = new Form1();
	}

	/// <summary>
	/// Undoes the constructor: the form goes first, then culture and working directory are
	/// restored, and the folder with everything the tests saved is deleted recursively.
	/// </summary>
	public void Dispose() {
		form.Dispose();
		Thread.CurrentThread.CurrentCulture = previousCulture;
		Environment.CurrentDirectory = previousDirectory;
		Directory.Delete(directory, true);
	}

	/// <summary>
	/// GetField returns null for a misspelt name, which then fails with NullReferenceException; a
	/// wrong T fails the cast instead.
	/// </summary>
	T Get<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	NumericUpDown Number(string name) => Get<NumericUpDown>(name);
	ListView List(string name) => Get<ListView>(name);
	/// <summary>
	/// SubItems[0] is the item's own text, so column 1 is the first extra column; in listComing
	/// that is p_pair.
	/// </summary>
	string Cell(string list, int row, int column) => List(list).Items[row].SubItems[column].Text;

	// Raises a control's event the way user input does, through its protected On... method.
	static void Raise(Control control, string method, EventArgs e) =>
		control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

	/// <summary>
	/// Goes through OnClick rather than PerformClick because PerformClick does nothing while the
	/// button cannot be selected, and most tests never show the form.
	/// </summary>
	void Click(string button) => Raise(Get<Button>(button), "OnClick", EventArgs.Empty);

	/// <summary>
	/// The level number is set first; the tests rely on the Load button reading the level chosen in
	/// LevelNum.
	/// </summary>
	void Load(int level) {
		Number("LevelNum").Value = level;
		Click("LoadBtn");
	}

	/// <summary>
	/// Saves under the number in LevelNum and reads back Levels/NN.xml with the number padded to
	/// two digits: 3 gives 03.xml, 8 gives 08.xml.
	/// </summary>
	XElement Save(int level) {
		Number("LevelNum").Value = level;
		Click("SaveBtn");
		return XElement.Load(Path.Combine("Levels", level.ToString("00") + ".xml"));
	}

	/// <summary>
	/// Selects the buyer tab and raises its Enter event directly; the tests expect that handler to
	/// refresh ListBuyer and the Suit/Acs labels from the suit and accessory lists.
	/// </summary>
	void EnterBuyerTab() {
		Get<TabControl>("tabControl1").SelectedIndex = 1;
		Raise(Get<TabPage>("tabPage2"), "OnEnter", EventArgs.Empty);
	}

	void SelectBuyer(int row) {
		// Mono keeps a ListView's selection only once its window exists.
		form.Show();
		List("ListBuyer").Items[row].Selected = true;
	}

	/// <summary>
	/// Imitates finishing an in-place edit of row suit in SuitEnable; label is the typed text, and
	/// null stands for an edit that was cancelled.
	/// </summary>
	void SetMachine(int suit, string label) => Raise(List("SuitEnable"), "OnAfterLabelEdit", new LabelEditEventArgs(suit, label));

	[Fact]
	public void Editor001StartShowsChairsAndWardrobeNames() {
		Assert.Equal(new[] { "10 Window", "20 Door" }, Get<CheckedListBox>("Chairs").Items.Cast<string>());
		// There are 50 rows whatever Suit.xml holds, and a row's index is the suit ID, so row 4
		// shows Jeans and row 1, with no suit, shows an empty name.
		Assert.Equal(50, List("SuitEnable").Items.Count);
		Assert.Equal("Jeans", Cell("SuitEnable", 4, 1));
		Assert.Equal("", Cell("SuitEnable", 1, 1));
		Assert.Equal("Bag", Cell("Accessory", 2, 1));
		Assert.Equal("", Cell("Accessory", 1, 1));
		// numKoefHeart starts at 1, the same value Clear restores.
		Assert.Equal(1m, Number("numKoefHeart").Value);
	}

	[Fact]
	public void Editor001LoadShowsEveryGroup() {
		// After loading level 7 each group of controls must show the file's values; the checks
		// below take one control from each group.
		Load(7);
		Assert.Equal(25000m, Number("Money").Value);
		Assert.Equal(0.05m, Number("LambdaMax").Value);
		Assert.True(Get<CheckBox>("checkLena").Checked);
		Assert.False(Get<CheckBox>("checkSveta").Checked);
		Assert.Equal(0.4m, Number("Pair_2_1").Value);
		Assert.Equal(12m, Number("numGift_max_02").Value);
		// Item 1 is step 00 of BuyerTime: TimeMin 10, TimeMax 20 and their mean 15; at step 00 the
		// lambdas have no effect, and the recompute test covers later steps.
		Assert.Equal("00  10\t 20\t15", Get<ListBox>("BuyerTime").Items[1]);
		// A roll combo's index is its Tex plus one, so Tex 4 gives index 5 and Tex -1 gives index
		// 0, which RollEnable shows as "-".
		Assert.Equal(5, Get<ComboBox>("Rulon0").SelectedIndex);
		Assert.Equal("4", Get<CheckedListBox>("RollEnable").Items[0]);
		// Accessory1 ID="3" puts slot 1 on accessory row 3; likewise Suit004 ID="2" puts suit 4 on
		// machine 2, whose entry in listBox1 reads "4. Jeans".
		Assert.Equal("1", List("Accessory").Items[3].Text);
		Assert.Equal("2", List("SuitEnable").Items[4].Text);
		Assert.Equal("4. Jeans", Get<ListBox>("listBox1").Items[2]);
		// Visible ID 20 ticks the chair at index 1.
		Assert.Equal(new[] { 1 }, Get<CheckedListBox>("Chairs").CheckedIndices.Cast<int>());
		// Coming number=6 fills listComing row 6; column 1 is p_pair and a pNN chance goes to
		// column NN+2, so p09 lands in column 11.
		Assert.Equal("0.15", Cell("listComing", 6, 1));
		Assert.Equal("1.25", Cell("listComing", 6, 11));

		// Buyer-roll entry 6 together with machine 2 (holding suit 4) decides which rolls
		// RollEnable ticks; here roll 0 is accepted and roll 1 is not.
		Get<ComboBox>("comboBuyerRoll").SelectedIndex = 6;
		Get<ListBox>("listBox1").SelectedIndex = 2;
		CheckedListBox rolls = Get<CheckedListBox>("RollEnable");
		Assert.True(rolls.GetItemChecked(0));
		Assert.False(rolls.GetItemChecked(1));

		EnterBuyerTab();
		// Column 1 of ListBuyer is a type's chance, 9 from BuyerType05 P; column 2 is the pair
		// chance, 0.6 for type 3 from ProbType_Two1 p03.
		Assert.Equal("9", Cell("ListBuyer", 5, 1));
		Assert.Equal("0.6", Cell("ListBuyer", 3, 2));
		// The first suit and accessory labels show the first suit that has a machine and the
		// accessory in the lowest slot: Jeans and Beads.
		Assert.Equal("Jeans", Get<Label>("Suit0").Text);
		Assert.Equal("Beads", Get<Label>("Acs0").Text);
		SelectBuyer(5);
		// listBox2 always has six variant entries; the two in the file show their p and the rest
		// show "-".
		Assert.Equal(new object[] { "0 0.2", "1 0.8", "2 -", "3 -", "4 -", "5 -" }, Get<ListBox>("listBox2").Items.Cast<object>());
		// num3_ka shows Order2's p_ka: a box for OrderN carries the number N+1, as num2_k and
		// num6_kk do in the buyer test.
		Assert.Equal(0.45m, Number("num3_ka").Value);
		// Variant 1's psuit004 and pacs003 appear in PSuit0 and PAcs0 because suit 4 and accessory
		// 3 are the first entries on the buyer tab.
		Get<ComboBox>("comboVariant").SelectedIndex = 1;
		Assert.Equal(0.35m, Number("PSuit0").Value);
		Assert.Equal(0.65m, Number("PAcs0").Value);
	}

	[Fact]
	public void Editor001SaveWritesWhatTheControlsShow() {
		// Each value is set on an empty form and must come back as text: decimals with a point,
		// booleans as True/False, a roll's Tex as combo index minus one, and a ticked chair as its
		// ID.
		Number("Money").Value = 1500;
		Number("TimeMin").Value = 12.5m;
		Get<CheckBox>("checkTV").Checked = true;
		Number("Pair_0_2").Value = 0.25m;
		Number("numGift_min_06").Value = 4;
		Get<ComboBox>("Rulon3").SelectedIndex = 2;
		Get<CheckedListBox>("Chairs").SetItemChecked(0, true);
		XElement level = Save(3);
		// LevelNum itself is written unpadded, as "3".
		Assert.Equal("3", (string)level.Element("LevelNum").Attribute("Value"));
		Assert.Equal("1500", (string)level.Element("MoneyLevel").Attribute("Value"));
		Assert.Equal("12.5", (string)level.Element("TimeMin").Attribute("Value"));
		Assert.Equal("True", (string)level.Element("EnableTV").Attribute("Value"));
		Assert.Equal("0.25", (string)level.Element("Pair_0_2").Attribute("Value"));
		Assert.Equal("4", (string)level.Element("Gift").Attribute("min06"));
		Assert.Equal("1", (string)level.Element("Rulon3").Attribute("Tex"));
		Assert.Equal("10", (string)level.Element("Chairs").Element("Visible").Attribute("ID"));
	}

	[Fact]
	public void Editor001RoundTripKeepsEveryGroupWhateverTheCulture() {
		// ru-RU formats decimals with a comma, yet the file must still carry 2.5, 0.45 and the
		// like with a point, so values written to the level must not depend on the thread culture.
		Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
		Load(7);
		// Saving to 8 leaves 07.xml as it was; this first save is the reference for the second.
		XElement first = Save(8);
		// Clearing before reloading 08.xml makes sure the second save comes from the file and not
		// from values left in the controls.
		Click("ClearBtn");
		Load(8);
		Save(8);
		// Both saves must match element for element.
		Assert.Equal(first.ToString(), XElement.Load(Path.Combine("Levels", "08.xml")).ToString());
		// XElement.Load drops the declaration, so the encoding header is checked on the raw text.
		Assert.StartsWith("<?xml version=\"1.0\" encoding=\"windows-1251\"?>", File.ReadAllText(Path.Combine("Levels", "08.xml")));

		Assert.Equal("2.5", (string)first.Element("DeltaStopBuyer").Attribute("Value"));
		Assert.Equal("0.6", (string)first.Element("ProbType_Two1").Attribute("p03"));
		Assert.Equal("0.7", (string)first.Element("ProbType_Two2").Attribute("p11"));
		// ProbType_One p05 is written as 9, the BuyerType05 P value that took precedence over the
		// file's 8.
		Assert.Equal("9", (string)first.Element("ProbType_One").Attribute("p05"));
		Assert.Equal("3", (string)first.Element("Gift").Attribute("min02"));
		Assert.Equal("4", (string)first.Element("Rulon0").Attribute("Tex"));
		Assert.Equal("3", (string)first.Element("Accessory1").Attribute("ID"));
		Assert.Equal(new[] { "1", "6" }, first.Element("Suit004").Elements("TexExclude").Select(e => (string)e.Attribute("ID")));
		XElement buyer = first.Element("BuyerType05");
		// Only the Color attribute present in the file, _13, survives the round trip; none is
		// added.
		Assert.Equal(new[] { "_13" }, buyer.Element("Color").Attributes().Select(a => a.Name.LocalName));
		XElement[] variants = buyer.Elements("OrderVariant").ToArray();
		Assert.Equal("0.45", (string)variants[0].Element("Order2").Attribute("p_ka"));
		Assert.Equal("0.35", (string)variants[1].Attribute("psuit004"));
		Assert.Equal("0.65", (string)variants[1].Attribute("pacs003"));
		Assert.Equal("20", (string)first.Element("Chairs").Element("Visible").Attribute("ID"));
		// The Coming for number 15 is out of range and is dropped, leaving only number 6.
		XElement coming = Assert.Single(first.Elements("Coming"));
		Assert.Equal("6", (string)coming.Attribute("number"));
		Assert.Equal("1.25", (string)coming.Attribute("p09"));
	}

	[Fact]
	public void Editor001ClearReturnsEveryValueToItsDefault() {
		// Clear after a load must reset every group: money to 0, checkSveta on, checkLena off,
		// gift bounds to 15 and 30, and machines, slots, chairs and arrivals emptied.
		Load(7);
		Click("ClearBtn");
		Assert.Equal(0m, Number("Money").Value);
		Assert.Equal(1m, Number("numKoefHeart").Value);
		Assert.True(Get<CheckBox>("checkSveta").Checked);
		Assert.False(Get<CheckBox>("checkLena").Checked);
		Assert.Equal(15m, Number("numGift_min_02").Value);
		Assert.Equal(30m, Number("numGift_max_02").Value);
		Assert.Equal("", List("Accessory").Items[3].Text);
		Assert.Equal("", List("SuitEnable").Items[4].Text);
		Assert.Equal("-", Get<ListBox>("listBox1").Items[2]);
		Assert.Empty(Get<CheckedListBox>("Chairs").CheckedIndices);
		Assert.Equal("", Cell("listComing", 6, 1));
		// A cleared level still writes a ProbType_One chance of 0 for type 05, an empty Color and
		// a single OrderVariant, but no Suit, Accessory or Coming elements.
		XElement level = Save(7);
		Assert.Equal("0", (string)level.Element("ProbType_One").Attribute("p05"));
		Assert.Empty(level.Element("BuyerType05").Element("Color").Attributes());
		Assert.Single(level.Element("BuyerType05").Elements("OrderVariant"));
		Assert.DoesNotContain(level.Elements(), e => e.Name.LocalName.StartsWith("Suit") || e.Name.LocalName.StartsWith("Accessory") || e.Name == "Coming");
	}

	[Fact]
	public void Editor001TimeAndLambdaBoxesRecomputeBuyerTime() {
		// The expected rows fit TimeMin·e^(LambdaMin·n) and TimeMax·e^(LambdaMax·n) for step n,
		// followed by their mean; each box change on its own must refresh the list.
		ListBox times = Get<ListBox>("BuyerTime");
		Number("TimeMin").Value = 10;
		// Step 00, item 1: min 10, max still 0, mean 5.
		Assert.Equal("00  10\t 0\t5", times.Items[1]);
		Number("LambdaMin").Value = 0.1m;
		// Step 05 with LambdaMin 0.1: 10·e^0.5 ≈ 16.49, and its mean with 0 is 8.24.
		Assert.Equal("05  16.49\t 0\t8.24", times.Items[6]);
		Number("TimeMax").Value = 20;
		// TimeMax 20 at lambda 0 stays 20, and the mean (16.49+20)/2 ≈ 18.24.
		Assert.Equal("05  16.49\t 20\t18.24", times.Items[6]);
		Number("LambdaMax").Value = 0.1m;
		// LambdaMax 0.1: 20·e^0.5 ≈ 32.97, and the mean ≈ 24.73.
		Assert.Equal("05  16.49\t 32.97\t24.73", times.Items[6]);
		// The number of entries stays at 16 whatever the values.
		Assert.Equal(16, times.Items.Count);
	}

	[Fact]
	public void Editor001SuitsGetMachinesRollsAndAcceptedRolls() {
		// Typing 3 against suit 4 puts it on machine 3, and listBox1, indexed by machine, shows it
		// as item 3.
		SetMachine(4, "3");
		Assert.Equal("3", List("SuitEnable").Items[4].Text);
		Assert.Equal("4. Jeans", Get<ListBox>("listBox1").Items[3]);
		// Roll combo index 3 means Tex 2 and index 1 means Tex 0; RollEnable lists each roll's
		// Tex, with "-" for rolls left at index 0.
		Get<ComboBox>("Rulon0").SelectedIndex = 3;
		Get<ComboBox>("Rulon1").SelectedIndex = 1;
		Assert.Equal(new[] { "2", "0", "-", "-", "-", "-" }, Get<CheckedListBox>("RollEnable").Items.Cast<string>());
		Get<ComboBox>("comboBuyerRoll").SelectedIndex = 2;
		Get<ListBox>("listBox1").SelectedIndex = 3;
		CheckedListBox rolls = Get<CheckedListBox>("RollEnable");
		// With nothing excluded, all six rolls start out accepted for this buyer and machine.
		Assert.Equal(6, rolls.CheckedIndices.Count);
		rolls.SetItemChecked(1, false);
		// The form is shown and the selections are moved elsewhere before saving; the cleared roll
		// must still reach the file as one Color attribute of BuyerType01.
		form.Show();
		Get<TabControl>("tabControl1").SelectedIndex = 2;
		List("SuitEnable").Items[10].Selected = true;
		Get<ListBox>("listBox1").SelectedIndex = 0;
		XElement level = Save(2);
		Assert.Equal("3", (string)level.Element("Suit004").Attribute("ID"));
		Assert.Equal("2", (string)level.Element("Rulon0").Attribute("Tex"));
		Assert.Equal("0", (string)level.Element("Rulon1").Attribute("Tex"));
		Assert.Equal(new[] { "_19" }, level.Element("BuyerType01").Element("Color").Attributes().Select(a => a.Name.LocalName));
	}

	[Fact]
	public void Editor001MachineHoldsOneSuitAndNumbersOutsideZeroToFiveTakeItAway() {
		// Machine 3 holds one suit: giving it suit 7 takes it from suit 4, a cancelled edit (null)
		// keeps suit 7 there, and "x" on suit 4 leaves that suit without a machine.
		SetMachine(4, "3");
		SetMachine(7, "3");
		SetMachine(7, null);
		SetMachine(4, "x");
		Assert.Equal("", List("SuitEnable").Items[4].Text);
		Assert.Equal("7. Coat", Get<ListBox>("listBox1").Items[3]);
		// 5 is the highest machine accepted; 6 on suit 7 clears its cell and frees machine 3,
		// which listBox1 then shows as "-".
		SetMachine(0, "5");
		SetMachine(7, "6");
		Assert.Equal("", List("SuitEnable").Items[7].Text);
		Assert.Equal("-", Get<ListBox>("listBox1").Items[3]);
		XElement level = Save(2);
		// Only suits with a machine are written, so suit 0 on machine 5 is the single Suit
		// element.
		Assert.Equal(new[] { "Suit000" }, level.Elements().Select(e => e.Name.LocalName).Where(n => n.StartsWith("Suit")));
		Assert.Equal("5", (string)level.Element("Suit000").Attribute("ID"));
	}

	[Fact]
	public void Editor001BuyerTypeChancesVariantsOrdersAndSuitAndAccessoryChances() {
		// Suit 4 goes on machine 1, accessory 2 (Bag) into slot 1 and accessory 0 (Hat) into slot
		// 4, typed straight into the list rows.
		SetMachine(4, "1");
		List("Accessory").Items[2].Text = "1";
		List("Accessory").Items[0].Text = "4";
		EnterBuyerTab();
		// Labels follow slot order, not accessory ID: Bag in slot 1 comes before Hat in slot 4,
		// and labels and boxes beyond the filled ones are hidden.
		Assert.Equal("Jeans", Get<Label>("Suit0").Text);
		Assert.False(Get<Label>("Suit1").Visible);
		Assert.Equal(new[] { "Bag", "Hat" }, new[] { Get<Label>("Acs0").Text, Get<Label>("Acs1").Text });
		Assert.False(Get<NumericUpDown>("PAcs2").Visible);

		SelectBuyer(5);
		Assert.Equal("05", Get<Label>("BuyerType").Text);
		// BuyerProb and BuyerProbPair write straight into the selected ListBuyer row.
		Number("BuyerProb").Value = 2;
		Number("BuyerProbPair").Value = 0.5m;
		Assert.Equal("2", Cell("ListBuyer", 5, 1));
		Assert.Equal("0.5", Cell("ListBuyer", 5, 2));
		// Variant 3 is switched on with chance 0.4, and listBox2 shows it as "3 0.4".
		Get<ComboBox>("comboVariant").SelectedIndex = 3;
		Get<CheckBox>("checkVariant").Checked = true;
		Number("ProbVariant").Value = 0.4m;
		Assert.Equal("3 0.4", Get<ListBox>("listBox2").Items[3]);
		Number("num2_k").Value = 0.6m;
		Number("num6_kk").Value = 0.1m;
		Number("PSuit0").Value = 0.7m;
		Number("PAcs1").Value = 0.8m;
		XElement level = Save(5);
		Assert.Equal("2", (string)level.Element("ProbType_One").Attribute("p05"));
		Assert.Equal("0.5", (string)level.Element("ProbType_Two2").Attribute("p05"));
		// Only enabled variants are saved, so variant 3 becomes the second OrderVariant, after the
		// single one a cleared level also writes.
		XElement variant = level.Element("BuyerType05").Elements("OrderVariant").ElementAt(1);
		Assert.Equal("0.4", (string)variant.Attribute("p"));
		// num2_k feeds Order1 and num6_kk feeds Order5; PSuit0 is suit 4's chance and PAcs1, the
		// second accessory label (Hat), is accessory 0's.
		Assert.Equal("0.6", (string)variant.Element("Order1").Attribute("p_k"));
		Assert.Equal("0.1", (string)variant.Element("Order5").Attribute("p_kk"));
		Assert.Equal("0.7", (string)variant.Attribute("psuit004"));
		Assert.Equal("0.8", (string)variant.Attribute("pacs000"));
	}

	[Fact]
	public void Editor001AccessorySlotGoesToTheLastClaimAndOnlySlotsZeroToFiveCount() {
		// Rows 0 and 3 both claim slot 2, row 5 claims slot 7 and row 6 holds text that is not a
		// number.
		ListView accessories = List("Accessory");
		accessories.Items[0].Text = "2";
		accessories.Items[3].Text = "2";
		accessories.Items[5].Text = "7";
		accessories.Items[6].Text = "x";
		// Entering the buyer tab settles the claims: the later row 3 keeps slot 2, row 0 loses it,
		// and the out-of-range and non-numeric rows are blanked.
		EnterBuyerTab();
		Assert.Equal(new[] { "", "2", "", "" }, new[] { accessories.Items[0].Text, accessories.Items[3].Text, accessories.Items[5].Text, accessories.Items[6].Text });
		Assert.Equal("Beads", Get<Label>("Acs0").Text);
		Assert.False(Get<Label>("Acs1").Visible);
		// Save applies the same rule again and writes one Accessory element per kept slot.
		accessories.Items[0].Text = "2";
		accessories.Items[6].Text = "x";
		XElement level = Save(4);
		Assert.Equal(new[] { "", "" }, new[] { accessories.Items[0].Text, accessories.Items[6].Text });
		Assert.Equal(new[] { "Accessory2" }, level.Elements().Select(e => e.Name.LocalName).Where(n => n.StartsWith("Accessory")));
		Assert.Equal("3", (string)level.Element("Accessory2").Attribute("ID"));
	}

	[Fact]
	public void Editor001ArrivalLeavesTheDefaultMixAndShowsInTheList() {
		// Arrival entry 4 leaves the default mix once checkComing is cleared, after which its
		// values appear in listComing row 4.
		ComboBox arrival = Get<ComboBox>("comboComing");
		arrival.SelectedIndex = 4;
		Get<CheckBox>("checkComing").Checked = false;
		Number("numPairComing").Value = 0.3m;
		Assert.Equal("0.3", Cell("listComing", 4, 1));
		// p11 appears in column 13 (NN+2); chances not set show 0, and rows still on the default,
		// such as row 3, stay empty.
		Number("numComing_11").Value = 2;
		Assert.Equal("2", Cell("listComing", 4, 13));
		Assert.Equal("0", Cell("listComing", 4, 5));
		Assert.Equal("", Cell("listComing", 3, 1));
		// Moving to arrival 0 and back shows that each arrival keeps its own values.
		arrival.SelectedIndex = 0;
		Assert.Equal(0m, Number("numComing_11").Value);
		arrival.SelectedIndex = 4;
		Assert.Equal(2m, Number("numComing_11").Value);
		XElement coming = Assert.Single(Save(6).Elements("Coming"));
		Assert.Equal(new[] { "4", "0.3", "2" }, new[] { "number", "p_pair", "p11" }.Select(a => (string)coming.Attribute(a)));
		// Exactly three attributes are written, because chances left at 0 are omitted.
		Assert.Equal(3, coming.Attributes().Count());
	}
}
