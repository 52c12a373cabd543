/*
 * Drives the xmlEditor Form1, which edits the wardrobe in Info/Suit.xml and the buyer types in
 * Info/BuyerTypes.xml, both written and read back in the windows-1251 code page. Helpers reach
 * private controls by reflection, click menu items and buttons with PerformClick, and read
 * ListView rows as pipe-joined cells and the listAnim scenario as lines. Dialog answers the modal
 * Form2 from Application.Idle, because the button handler blocks until the dialog closes. Tabs
 * hold file data only after a read menu item runs, and tests that check files save through the
 * menus and then read again.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

// Each test builds the editor as Program does, on its own Info folder, and drives it through its
// menus, buttons and controls.
public class XmlEditorTests : IDisposable
{
	/// <summary>
	/// Suits at slots 0, 1 and 3 leave slot 2 free for New, while ID 60 lies beyond the 50 rows and
	/// must be skipped; suit 0 and accessory 1 carry Gift links, and suit 0's Cyrillic name tests
	/// the code page round trip.
	/// </summary>
	const string SuitXml = "<?xml version=\"1.0\" encoding=\"windows-1251\"?><Clothes>"
		+ "<Suit ID=\"0\" Type=\"Top\" Name=\"Блузка\" Cost=\"120\" Pattern=\"blouse\"><Gift link01=\"3\" /></Suit>"
		+ "<Suit ID=\"1\" Type=\"Bottom\" Name=\"Jeans\" Cost=\"250\" Pattern=\"jeans\" />"
		+ "<Suit ID=\"3\" Type=\"Dress\" Name=\"Dress\" Cost=\"1500\" Pattern=\"dress\" />"
		+ "<Suit ID=\"60\" Type=\"Top\" Name=\"Outside\" Cost=\"1\" />"
		+ "<Accessory ID=\"0\" Type=\"Hat\" Name=\"Hat\" Cost=\"300\" ModelHanger=\"hat\" />"
		+ "<Accessory ID=\"1\" Type=\"Bag\" Name=\"Bag\" Cost=\"450\" ModelHanger=\"bag\"><Gift link07=\"2\" /></Accessory>"
		+ "<Accessory ID=\"2\" Type=\"Bijou\" Name=\"Beads\" Cost=\"80\" ModelHanger=\"beads\" /></Clothes>";
	/// <summary>
	/// One buyer type, 00, with models for suits 0, 1 and 3, a model for accessory 1, a Relation on
	/// suit 0 and a Stand animation that nests one block inside another.
	/// </summary>
	const string BuyerXml = "<?xml version=\"1.0\" encoding=\"windows-1251\"?><BuyerTypes><Buyer00 Suffix=\"woman\">"
		+ "<ModelSuit000 model=\"w_blouse\" hmove=\"0.1\" hsize=\"0.5\"><Relation r002=\"3\" /></ModelSuit000><ModelSuit001 model=\"w_skirt\" />"
		+ "<ModelSuit003 model=\"w_dress\" hmove=\"0.25\" hsize=\"0.75\"><Relation /></ModelSuit003>"
		+ "<ModelAcs001 Value=\"w_bag\" /><DefaultBottom Value=\"jeans\" /><DefaultTop Value=\"blouse\" /><scale Value=\"1.5\" />"
		+ "<Stand cycle=\"True\" frames=\"10\" iter=\"2\"><AnimItem type=\"block\" iter=\"2\">"
		+ "<AnimItem type=\"frame\" first=\"0\" last=\"4\" pause_min=\"0.08\" pause_max=\"0.1\" />"
		+ "<AnimItem type=\"block\" iter=\"3\"><AnimItem type=\"frame\" first=\"5\" last=\"6\" pause_min=\"0\" pause_max=\"0\" /></AnimItem>"
		+ "</AnimItem><AnimItem type=\"frame\" first=\"7\" last=\"9\" pause_min=\"0.05\" pause_max=\"0.05\" /></Stand></Buyer00></BuyerTypes>";
	// The Stand scenario of BuyerXml as listAnim shows it.
	static readonly string[] StandLines = {
		"<AnimItem type=\"block\" iter=\"2\" >",
		"  <AnimItem type=\"frame\" first=\"0\" last=\"4\" pause_min=\"0.08\" pause_max=\"0.1\" />",
		"  <AnimItem type=\"block\" iter=\"3\" >",
		"    <AnimItem type=\"frame\" first=\"5\" last=\"6\" pause_min=\"0\" pause_max=\"0\" />",
		"  </AnimItem>",
		"</AnimItem>",
		"<AnimItem type=\"frame\" first=\"7\" last=\"9\" pause_min=\"0.05\" pause_max=\"0.05\" />" };

	/// <summary>
	/// Unique per test instance, so saved files never carry over between tests.
	/// </summary>
	readonly string folder = Path.Combine(Path.GetTempPath(), "xmlEditor" + Guid.NewGuid().ToString("N"));
	readonly string previous = Environment.CurrentDirectory;
	readonly xmlEditor.Form1 form;

	public XmlEditorTests()
	{
		Directory.CreateDirectory(Path.Combine(folder, "Info"));
		// Written in code page 1251 so the Cyrillic text is stored the same way the editor saves
		// its files.
		File.WriteAllText(Path.Combine(folder, "Info", "Suit.xml"), SuitXml, Encoding.GetEncoding(1251));
		File.WriteAllText(Path.Combine(folder, "Info", "BuyerTypes.xml"), BuyerXml, Encoding.GetEncoding(1251));
		Environment.CurrentDirectory = folder;
		form = new xmlEditor.Form1();
		// Shown because PerformClick does nothing on a control that cannot be selected, and the
		// ListView selections the tests make need the window to exist.
		form.Show();
	}

	public void Dispose()
	{
		// Close disposes a modelessly shown form; the directory is then restored before the folder
		// is deleted.
		form.Close();
		Environment.CurrentDirectory = previous;
		Directory.Delete(folder, true);
	}

	T Get<T>(string name) { return (T)typeof(xmlEditor.Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
	/// <summary>
	/// MenuItem.PerformClick raises Click as a user's choice would.
	/// </summary>
	void Menu(string name) { Get<MenuItem>(name).PerformClick(); }
	void Click(string name) { Get<Button>(name).PerformClick(); }
	void Select(string list, int row) { Get<ListView>(list).Items[row].Selected = true; }
	void Pick(string combo, int index) { Get<ComboBox>(combo).SelectedIndex = index; }
	void Set(string number, decimal value) { Get<NumericUpDown>(number).Value = value; }
	decimal Number(string number) { return Get<NumericUpDown>(number).Value; }
	string Text(string control) { return Get<Control>(control).Text; }
	string File1251(string name) { return File.ReadAllText(Path.Combine(folder, "Info", name), Encoding.GetEncoding(1251)); }

	/// <summary>
	/// Joins the first five cells of a row with "|", so an empty slot row reads "||||"; the columns
	/// are ID, name, type, cost and pattern or hanger model.
	/// </summary>
	string Row(string list, int row)
	{
		string[] cells = new string[5];
		for (int i = 0; i < 5; i++) cells[i] = Get<ListView>(list).Items[row].SubItems[i].Text;
		return string.Join("|", cells);
	}

	/// <summary>
	/// Copies listAnim's entries as text, indentation included, for whole-list comparisons.
	/// </summary>
	string[] Scenario()
	{
		ListBox list = Get<ListBox>("listAnim");
		string[] lines = new string[list.Items.Count];
		for (int i = 0; i < lines.Length; i++) lines[i] = list.Items[i].ToString();
		return lines;
	}

	// Reads all, opens the buyer tab and chooses buyer type 0 (combo entry 1) and its Stand animation.
	void ChooseWoman()
	{
		// menuItem9 reads both files, and tab 2 holds the buyer types.
		Menu("menuItem9");
		Get<TabControl>("tabControl1").SelectedIndex = 2;
		Pick("comboBox1", 1);
		Pick("comboBox2", 0);
	}

	// Presses the button whose handler opens the modal dialog; fill answers it from the message loop.
	void Dialog(string button, Action<xmlEditor.Form2> fill)
	{
		// Idle can fire several times while the dialog is open; the flag makes fill run only once
		// and lets the test check that a dialog appeared at all.
		bool answered = false;
		EventHandler idle = delegate
		{
			foreach (Form open in Application.OpenForms)
			{
				xmlEditor.Form2 dialog = open as xmlEditor.Form2;
				if (dialog != null && !answered)
				{
					answered = true;
					fill(dialog);
					// Setting DialogResult on a modal form closes it, so ShowDialog returns OK to
					// the button's handler.
					dialog.DialogResult = DialogResult.OK;
					return;
				}
			}
		};
		// The handler is attached before the click because Click does not return until the dialog
		// closes, and it is removed in finally so it cannot answer a later dialog.
		Application.Idle += idle;
		try { Click(button); }
		finally { Application.Idle -= idle; }
		Assert.True(answered);
	}

	[Fact]
	public void StartShowsTabsMenusAndEmptyLists()
	{
		// A fresh form has three tabs and three top menus, 50 suit and 30 accessory rows that are
		// all empty, and placeholder texts in the suit label and type combo.
		Assert.Equal(3, Get<TabControl>("tabControl1").TabPages.Count);
		Assert.Equal(3, form.Menu.MenuItems.Count);
		Assert.Equal(50, Get<ListView>("listSuit").Items.Count);
		Assert.Equal(30, Get<ListView>("listAcs").Items.Count);
		Assert.Equal("||||", Row("listSuit", 0));
		Assert.Equal("не выбрано", Text("labelSuit"));
		Assert.Equal("---", Text("comboBox1"));
	}

	[Fact]
	public void ReadWardrobeFillsTheListsRowBySlot()
	{
		// menuItem4 reads Suit.xml; each element goes to the row its ID names, so slot 2 stays
		// blank, and the type column shows a display name in place of the file's Type value.
		Menu("menuItem4");
		Assert.Equal("0|Блузка|Верх|120|blouse", Row("listSuit", 0));
		Assert.Equal("||||", Row("listSuit", 2));
		Assert.Equal("3|Dress|Платье|1500|dress", Row("listSuit", 3));
		Assert.Equal("1|Bag|Сумка|450|bag", Row("listAcs", 1));
		// An ID outside the slots is skipped.
		for (int i = 4; i < 50; i++) Assert.Equal("||||", Row("listSuit", i));
	}

	[Fact]
	public void SuitsApplyNewAndDelete()
	{
		Menu("menuItem4");
		// Selecting a row fills the editor fields; comboBox4 shows suit 0's link01 gift value 3 as
		// its index.
		Select("listSuit", 0);
		Assert.Equal("0. Блузка", Text("labelSuit"));
		Assert.Equal(3, Get<ComboBox>("comboBox4").SelectedIndex);
		Get<TextBox>("textNameSuit").Text = "Shirt";
		Set("numCostSuit", 2500);
		Pick("comboTypeSuit", 4);
		// button2 applies the fields to the selected row; the pattern keeps its value because it
		// was not edited.
		Click("button2");
		Assert.Equal("0|Shirt|Пальто|2500|blouse", Row("listSuit", 0));
		// button6 creates a suit in the first free slot, 2, with an empty name, a default type and
		// cost 100, and moves numIDSuit to it.
		Click("button6");
		Assert.Equal("2||Платье|100|", Row("listSuit", 2));
		Assert.Equal(2, Number("numIDSuit"));
		Select("listSuit", 1);
		// button1 deletes the selected suit and resets the editor label.
		Click("button1");
		Assert.Equal("||||", Row("listSuit", 1));
		Assert.Equal("не выбрано", Text("labelSuit"));
	}

	[Fact]
	public void AccessoriesApplyNewAndDeleteKeepRowsOnTheirSlots()
	{
		Menu("menuItem4");
		Get<TabControl>("tabControl1").SelectedIndex = 1;
		// button5 adds an accessory in the first free slot, 3; button4 deletes the selected one
		// and leaves other rows on their slots, and button3 applies edits.
		Click("button5");
		Assert.Equal("3||Шляпа|100|", Row("listAcs", 3));
		Select("listAcs", 0);
		Click("button4");
		Assert.Equal("||||", Row("listAcs", 0));
		Select("listAcs", 1);
		Assert.Equal("1. Bag", Text("labelAcs"));
		Assert.Equal("Сумка", Text("comboTypeAcs"));
		// comboBox12 holds accessory 1's link07 value, 2.
		Assert.Equal(2, Get<ComboBox>("comboBox12").SelectedIndex);
		Get<TextBox>("textNameAcs").Text = "Purse";
		Pick("comboTypeAcs", 2);
		Click("button3");
		Assert.Equal("1|Purse|Бижутерия|450|bag", Row("listAcs", 1));
	}

	[Fact]
	public void SaveWardrobeReadsBackTheSame()
	{
		Menu("menuItem4");
		Select("listSuit", 0);
		Get<TextBox>("textNameSuit").Text = "Юбка";
		// comboBox11 sets suit 0's link07 gift, which must be written next to the existing link01.
		Pick("comboBox11", 5);
		Select("listSuit", 1);
		Click("button1");
		// menuItem1 saves the wardrobe; reading it again must show the edits, the deletion and the
		// untouched rows.
		Menu("menuItem1");
		string saved = File1251("Suit.xml");
		Assert.StartsWith("<?xml version=\"1.0\" encoding=\"windows-1251\"?>", saved);
		Assert.Contains("<Gift link01=\"3\" link07=\"5\" />", saved);
		Menu("menuItem4");
		Assert.Equal("0|Юбка|Верх|120|blouse", Row("listSuit", 0));
		Assert.Equal("||||", Row("listSuit", 1));
		Assert.Equal("3|Dress|Платье|1500|dress", Row("listSuit", 3));
		Assert.Equal("2|Beads|Бижутерия|80|beads", Row("listAcs", 2));
		Select("listSuit", 0);
		Assert.Equal(5, Get<ComboBox>("comboBox11").SelectedIndex);
	}

	[Fact]
	public void ReadBuyerTypesShowsTheChosenType()
	{
		ChooseWoman();
		Assert.Equal("woman", Text("textBox1"));
		Assert.Equal(1.5m, Number("numericUpDown3"));
		Assert.Equal("blouse", Text("textBox2"));
		Assert.Equal("jeans", Text("textBox3"));
		ListView models = Get<ListView>("listView2");
		Assert.Equal(3, models.Items.Count);
		Assert.Equal("w_blouse", models.Items[0].Text);
		Assert.Equal("w_skirt", models.Items[1].Text);
		// Column 1 of a model row names its suit as ID and name.
		Assert.Equal("3. Dress", models.Items[2].SubItems[1].Text);
		Assert.Equal("w_bag", Get<ListView>("listView1").Items[1].Text);
		// Row 2 is the third live suit, slot 3.
		Select("listView2", 2);
		Assert.Equal("3. Dress", Text("label22"));
		Assert.Equal("w_dress", Text("textBox4"));
		Assert.Equal(0.25m, Number("numHMove"));
		Assert.Equal(0.75m, Number("numHSize"));
		Select("listView2", 0);
		// Relation r002="3" on suit 0 appears as comboLink index 3 once comboSuitLink is on entry
		// 2.
		Pick("comboSuitLink", 2);
		Assert.Equal(3, Get<ComboBox>("comboLink").SelectedIndex);
		// Type 1 is not in the file: disabled, with its default suffix.
		Pick("comboBox1", 2);
		Assert.True(Get<CheckBox>("checkBox1").Checked);
		Assert.False(Get<Panel>("panel7").Visible);
		Assert.False(Get<GroupBox>("groupBox1").Visible);
		Assert.Equal("man", Text("textBox1"));
	}

	[Fact]
	public void EditedBuyerTypeKeepsItsValues()
	{
		ChooseWoman();
		// Edits to a type stay in memory across switching to type 1 and back, including model
		// names, per-suit offsets, relations and type 1's enabled state.
		Get<TextBox>("textBox1").Text = "lady";
		Set("numericUpDown3", 2);
		Get<ListView>("listView2").Items[1].Text = "w_jeans";
		Select("listView2", 1);
		Set("numHMove", 0.3m);
		Set("numHSize", 0.4m);
		Pick("comboSuitLink", 1);
		Pick("comboLink", 2);
		Pick("comboBox1", 2);
		Get<CheckBox>("checkBox1").Checked = false;
		Assert.True(Get<Panel>("panel7").Visible);
		Pick("comboBox1", 1);
		Assert.Equal("lady", Text("textBox1"));
		Assert.Equal(2, Number("numericUpDown3"));
		Assert.Equal("w_jeans", Get<ListView>("listView2").Items[1].Text);
		Select("listView2", 1);
		Assert.Equal(0.3m, Number("numHMove"));
		Assert.Equal(0.4m, Number("numHSize"));
		Pick("comboSuitLink", 1);
		Assert.Equal(2, Get<ComboBox>("comboLink").SelectedIndex);
		Pick("comboBox1", 2);
		Assert.False(Get<CheckBox>("checkBox1").Checked);
	}

	[Fact]
	public void AnimationScenarioIsEditedThroughTheDialog()
	{
		ChooseWoman();
		Assert.Equal(StandLines, Scenario());
		// Frame count, iteration cap, regular pause and cycling are kept per animation and must
		// come back after switching animations.
		Set("numFrame", 12);
		Set("numIterMax", 3);
		Set("numPauseReg", 0.2m);
		Get<CheckBox>("checkCycle").Checked = false;
		// With nothing selected, new items go to the end: the block adds its begin and end lines
		// at 7 and 8, and the frame lands at 9 with both pauses taken from numPauseReg.
		Dialog("btnPlus", delegate(xmlEditor.Form2 dialog) { dialog.radioBlock.Checked = true; dialog.numIter.Value = 4; });
		Dialog("btnPlus", delegate(xmlEditor.Form2 dialog) { dialog.numFirst.Value = 1; dialog.numLast.Value = 11; });
		Assert.Equal("<AnimItem type=\"frame\" first=\"1\" last=\"11\" pause_min=\"0.2\" pause_max=\"0.2\" />", Scenario()[9]);
		ListBox list = Get<ListBox>("listAnim");
		list.SelectedIndex = 9;
		// Moving the frame up puts it inside the block, so it is indented, and the selection
		// follows it.
		Click("btnUp");
		Assert.Equal(8, list.SelectedIndex);
		Assert.Equal("  <AnimItem type=\"frame\" first=\"1\" last=\"11\" pause_min=\"0.2\" pause_max=\"0.2\" />", Scenario()[8]);
		// Edit opens the dialog filled from the selected line, last 11, and replaces the line with
		// the answer.
		Dialog("btnEdit", delegate(xmlEditor.Form2 dialog) { Assert.Equal(11, dialog.numLast.Value); dialog.numLast.Value = 3; });
		Assert.Equal("  <AnimItem type=\"frame\" first=\"1\" last=\"3\" pause_min=\"0.2\" pause_max=\"0.2\" />", Scenario()[8]);
		// Moving down past the block end takes the frame out again by swapping it with the end
		// line.
		Click("btnDown");
		Assert.Equal("</AnimItem>", Scenario()[8]);
		list.SelectedIndex = 7;
		// Accepting the block line unchanged keeps iter 4.
		Dialog("btnEdit", delegate(xmlEditor.Form2 dialog) { });
		Assert.Equal("<AnimItem type=\"block\" iter=\"4\" >", Scenario()[7]);
		// Removing a block begin also removes its end, so two lines go and the frame moves up to
		// index 7.
		Click("btnMinus");
		Assert.Equal(8, Scenario().Length);
		Assert.StartsWith("<AnimItem type=\"frame\" first=\"1\" last=\"3\"", Scenario()[7]);
		// Animation entry 1 has no scenario; returning to entry 0 must restore its own lines and
		// settings.
		Pick("comboBox2", 1);
		Assert.Empty(Scenario());
		Pick("comboBox2", 0);
		Assert.Equal(12, Number("numFrame"));
		Assert.Equal(3, Number("numIterMax"));
		Assert.False(Get<CheckBox>("checkCycle").Checked);
	}

	[Fact]
	public void SizeCalculatorsFillMoveAndSize()
	{
		// Equal bounds leave the fields as they are.
		Click("button8");
		Assert.Equal(0, Number("numMoveHanger"));
		// button8 fills the hanger move and size, button9 the icon pair, and button7 the buyer
		// model's numHMove and numHSize, which give the hanger's results for the same inputs.
		Set("numericUpDown2", 200); Set("numericUpDown7", 20); Set("numericUpDown1", 100);
		Click("button8");
		Assert.Equal(0.95m, Number("numMoveHanger"));
		Assert.Equal(0.5m, Number("numSizeHanger"));
		Set("numericUpDown11", 50); Set("numericUpDown12", 10); Set("numericUpDown10", 20);
		Click("button9");
		Assert.Equal(0.75m, Number("numMoveIcon"));
		Assert.Equal(0.5m, Number("numSizeIcon"));
		ChooseWoman();
		Set("numericUpDown4", 200); Set("numericUpDown5", 20); Set("numericUpDown6", 100);
		Click("button7");
		Assert.Equal(0.95m, Number("numHMove"));
		Assert.Equal(0.5m, Number("numHSize"));
	}

	[Fact]
	public void SaveAllAndReadAllRoundTripTheBuyerTypes()
	{
		ChooseWoman();
		Get<TextBox>("textBox1").Text = "lady";
		Get<ListView>("listView2").Items[1].Text = "w_jeans";
		Select("listView2", 1);
		Set("numHMove", 0.3m);
		Pick("comboSuitLink", 1);
		Pick("comboLink", 2);
		Set("numFrame", 12);
		Pick("comboBox1", 2);
		Get<CheckBox>("checkBox1").Checked = false;
		// menuItem6 saves everything; slot 2 has no suit, so no ModelSuit002 is written, while
		// slot 3 keeps its model.
		Menu("menuItem6");
		string saved = File1251("BuyerTypes.xml");
		Assert.Contains("<ModelSuit003 model=\"w_dress\"", saved);
		Assert.DoesNotContain("ModelSuit002", saved);
		// Reading all again must restore every edit and the Stand scenario, with type 1 now
		// enabled and keeping its default suffix.
		Menu("menuItem9");
		Pick("comboBox1", 1);
		Assert.Equal("lady", Text("textBox1"));
		Assert.Equal("w_jeans", Get<ListView>("listView2").Items[1].Text);
		Select("listView2", 1);
		Assert.Equal(0.3m, Number("numHMove"));
		Pick("comboSuitLink", 1);
		Assert.Equal(2, Get<ComboBox>("comboLink").SelectedIndex);
		Pick("comboBox2", 0);
		Assert.Equal(12, Number("numFrame"));
		Assert.Equal(StandLines, Scenario());
		Pick("comboBox1", 2);
		Assert.False(Get<CheckBox>("checkBox1").Checked);
		Assert.Equal("man", Text("textBox1"));
	}

	[Fact]
	public void SaveAllAfterAddingASuitAndDeletingAnAccessoryKeepsEachModelOnItsSlot()
	{
		ChooseWoman();
		Get<ListView>("listView2").Items[0].Text = "w_top";
		Get<TabControl>("tabControl1").SelectedIndex = 0;
		// A suit is added in slot 2 and accessory 0 is deleted before saving; models stay keyed by
		// slot, so no ModelSuit002 appears and the bag model stays ModelAcs001.
		Click("button6");
		Get<TabControl>("tabControl1").SelectedIndex = 1;
		Select("listAcs", 0);
		Click("button4");
		Menu("menuItem6");
		Assert.Contains("<Suit ID=\"2\"", File1251("Suit.xml"));
		string saved = File1251("BuyerTypes.xml");
		Assert.Contains("<ModelSuit000 model=\"w_top\"", saved);
		Assert.Contains("<ModelSuit001 model=\"w_skirt\"", saved);
		Assert.DoesNotContain("ModelSuit002", saved);
		Assert.Contains("<ModelAcs001 Value=\"w_bag\"", saved);
	}

	[Fact]
	public void RemovingABlockEndOrBeginRemovesItsPair()
	{
		ChooseWoman();
		ListBox list = Get<ListBox>("listAnim");
		// Removing the outer block's begin also drops its end line at 5 and moves its contents out
		// one level.
		list.SelectedIndex = 0;
		Click("btnMinus");
		Assert.Equal(new[] { StandLines[1].Trim(), StandLines[2].Trim(), "  " + StandLines[3].Trim(), StandLines[4].Trim(), StandLines[6] }, Scenario());
		// Index 3 is now the inner block's end, and removing it takes its begin at 1 as well.
		list.SelectedIndex = 3;
		Click("btnMinus");
		Assert.Equal(new[] { StandLines[1].Trim(), StandLines[3].Trim(), StandLines[6] }, Scenario());
	}

	[Fact]
	public void BlockBoundsDoNotPassEachOther()
	{
		ChooseWoman();
		ListBox list = Get<ListBox>("listAnim");
		// The inner begin moves down once, past its frame; the second press would cross its own
		// end and does nothing.
		list.SelectedIndex = 2;
		Click("btnDown");
		Click("btnDown");
		// Likewise the end cannot move above its begin, and the selection stays where it was.
		list.SelectedIndex = 4;
		Click("btnUp");
		Assert.Equal(4, list.SelectedIndex);
		Assert.Equal(new[] { StandLines[0], StandLines[1], StandLines[3].Substring(2), StandLines[2], StandLines[4], StandLines[5], StandLines[6] }, Scenario());
	}
}
