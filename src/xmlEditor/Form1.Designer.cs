using System.Globalization;
using System.Windows.Forms;

namespace xmlEditor
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private const int nSuit = xmlEditorConst.nSuit;
		private const int nAccessory = xmlEditorConst.nAccessory;
		private const int nBuyerType = xmlEditorConst.nBuyerType;
		private const int nAnim = xmlEditorConst.nAnim;
		private const int nGift = xmlEditorConst.nGift;
		private const int nSuitType = 8;

		private SSuitParam[] Suit;
		private SAcsParam[] Accessory;
		private CBuyerTypeParam[] BuyerType;
		private NumberFormatInfo nfi;

		private int IndexSuit = -1;
		private int IndexAcs = -1;
		private int IndexBuyer = -1;
		private int IndexModelSuit = -1;
		private bool bLockedUpDowns = false;

		// types 0-4 are suits, 5 and up accessories
		private string[] nameSuitType = { "Top", "Bottom", "Skirt", "Dress", "Coat", "Hat", "Bag", "Bijou" };
		private string[] nameSuitTypeRus = { "Верх", "Низ", "Юбка", "Платье", "Пальто", "Шляпа", "Сумка", "Бижутерия" };
		private string[] suffixBuyerType = { "woman", "man", "girl", "boy", "granny", "grandpa", "lady", "student", "sportsman", "bride", "star", "child" };
		private string[] tegAnim = { "Stand", "Walk", "Think", "Joy", "Anger", "Queue", "Cabin", "Pay" };

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ListView listSuit;
		private System.Windows.Forms.Label labelSuit;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numIDSuit;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textNameSuit;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboTypeSuit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numCostSuit;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textModelSuit;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numMoveHanger;
		private System.Windows.Forms.NumericUpDown numSizeHanger;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown numMoveIcon;
		private System.Windows.Forms.NumericUpDown numSizeIcon;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.ComboBox comboBox6;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.ComboBox comboBox8;
		private System.Windows.Forms.ComboBox comboBox9;
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.NumericUpDown numericUpDown7;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numericUpDown11;
		private System.Windows.Forms.NumericUpDown numericUpDown12;
		private System.Windows.Forms.NumericUpDown numericUpDown10;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ListView listAcs;
		private System.Windows.Forms.Label labelAcs;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numIDAcs;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textNameAcs;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox comboTypeAcs;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown numCostAcs;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textHangerAcs;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox comboBox12;
		private System.Windows.Forms.ComboBox comboBox14;
		private System.Windows.Forms.ComboBox comboBox15;
		private System.Windows.Forms.ComboBox comboBox16;
		private System.Windows.Forms.ComboBox comboBox17;
		private System.Windows.Forms.ComboBox comboBox18;
		private System.Windows.Forms.ComboBox comboBox19;
		private System.Windows.Forms.ComboBox comboBox20;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ListView listView2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.NumericUpDown numHMove;
		private System.Windows.Forms.NumericUpDown numHSize;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox comboSuitLink;
		private System.Windows.Forms.ComboBox comboLink;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.NumericUpDown numericUpDown4;
		private System.Windows.Forms.NumericUpDown numericUpDown5;
		private System.Windows.Forms.NumericUpDown numericUpDown6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.NumericUpDown numFrame;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.NumericUpDown numIterMax;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.NumericUpDown numPauseReg;
		private System.Windows.Forms.CheckBox checkCycle;
		private System.Windows.Forms.ListBox listAnim;
		private System.Windows.Forms.Button btnPlus;
		private System.Windows.Forms.Button btnMinus;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Button btnDown;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			int i;
			nfi = new NumberFormatInfo();
			nfi.NumberDecimalSeparator = ".";
			Suit = new SSuitParam[nSuit];
			Accessory = new SAcsParam[nAccessory];
			BuyerType = new CBuyerTypeParam[nBuyerType];
			for (i=0; i<nSuit; i++) { Suit[i] = new SSuitParam(); listSuit.Items.Add(new ListViewItem(new string[] {"", "", "", "", ""})); }
			for (i=0; i<nAccessory; i++) { Accessory[i] = new SAcsParam(); listAcs.Items.Add(new ListViewItem(new string[] {"", "", "", "", ""})); }
			for (i=0; i<nBuyerType; i++) BuyerType[i] = new CBuyerTypeParam();

			for (i=0; i<nSuitType; i++) comboTypeSuit.Items.Add(nameSuitTypeRus[i]);
			for (i=5; i<nSuitType; i++) comboTypeAcs.Items.Add(nameSuitTypeRus[i]);
			// gift and relation combos: the index is the value
			ComboBox[] links = { comboBox3, comboBox4, comboBox5, comboBox6, comboBox7, comboBox8, comboBox9, comboBox11,
				comboBox12, comboBox14, comboBox15, comboBox16, comboBox17, comboBox18, comboBox19, comboBox20, comboLink };
			foreach (ComboBox c in links)
				for (i=0; i<10; i++) c.Items.Add(i.ToString());
			comboBox1.Items.Add("---");
			for (i=0; i<nBuyerType; i++) comboBox1.Items.Add(i.ToString("00") + ". " + suffixBuyerType[i]);
			comboBox2.Items.AddRange(tegAnim);

			ShowOneSuit();
			ShowOneAcs();
			comboBox1.SelectedIndex = 0;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.listSuit = new System.Windows.Forms.ListView();
			this.labelSuit = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.numIDSuit = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.textNameSuit = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboTypeSuit = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.numCostSuit = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.textModelSuit = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.numMoveHanger = new System.Windows.Forms.NumericUpDown();
			this.numSizeHanger = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.numMoveIcon = new System.Windows.Forms.NumericUpDown();
			this.numSizeIcon = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.button8 = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
			this.button9 = new System.Windows.Forms.Button();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.listAcs = new System.Windows.Forms.ListView();
			this.labelAcs = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.numIDAcs = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.textNameAcs = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboTypeAcs = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.numCostAcs = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.textHangerAcs = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.comboBox14 = new System.Windows.Forms.ComboBox();
			this.comboBox15 = new System.Windows.Forms.ComboBox();
			this.comboBox16 = new System.Windows.Forms.ComboBox();
			this.comboBox17 = new System.Windows.Forms.ComboBox();
			this.comboBox18 = new System.Windows.Forms.ComboBox();
			this.comboBox19 = new System.Windows.Forms.ComboBox();
			this.comboBox20 = new System.Windows.Forms.ComboBox();
			this.button3 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.listView2 = new System.Windows.Forms.ListView();
			this.label22 = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.numHMove = new System.Windows.Forms.NumericUpDown();
			this.numHSize = new System.Windows.Forms.NumericUpDown();
			this.label23 = new System.Windows.Forms.Label();
			this.comboSuitLink = new System.Windows.Forms.ComboBox();
			this.comboLink = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
			this.button7 = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.listView1 = new System.Windows.Forms.ListView();
			this.panel11 = new System.Windows.Forms.Panel();
			this.label25 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.numFrame = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.numIterMax = new System.Windows.Forms.NumericUpDown();
			this.label28 = new System.Windows.Forms.Label();
			this.numPauseReg = new System.Windows.Forms.NumericUpDown();
			this.checkCycle = new System.Windows.Forms.CheckBox();
			this.listAnim = new System.Windows.Forms.ListBox();
			this.btnPlus = new System.Windows.Forms.Button();
			this.btnMinus = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.menuItem2, this.menuItem3, this.menuItem7});
			// 
			// menuItem2
			// 
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.menuItem4, this.menuItem1});
			this.menuItem2.Text = "Гардероб";
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Читать";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "Сохранить";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.menuItem5, this.menuItem8});
			this.menuItem3.Text = "Покупатели";
			// 
			// menuItem5
			// 
			this.menuItem5.Text = "Читать";
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Text = "Сохранить";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.menuItem9, this.menuItem6});
			this.menuItem7.Text = "Всё";
			// 
			// menuItem9
			// 
			this.menuItem9.Text = "Читать всё";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Text = "Сохранить всё";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(792, 540);
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.listSuit);
			this.tabPage1.Controls.Add(this.labelSuit);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.numIDSuit);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.textNameSuit);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.comboTypeSuit);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.numCostSuit);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.textModelSuit);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.numMoveHanger);
			this.tabPage1.Controls.Add(this.numSizeHanger);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.numMoveIcon);
			this.tabPage1.Controls.Add(this.numSizeIcon);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.comboBox3);
			this.tabPage1.Controls.Add(this.comboBox4);
			this.tabPage1.Controls.Add(this.comboBox5);
			this.tabPage1.Controls.Add(this.comboBox6);
			this.tabPage1.Controls.Add(this.comboBox7);
			this.tabPage1.Controls.Add(this.comboBox8);
			this.tabPage1.Controls.Add(this.comboBox9);
			this.tabPage1.Controls.Add(this.comboBox11);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.button6);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.numericUpDown2);
			this.tabPage1.Controls.Add(this.numericUpDown7);
			this.tabPage1.Controls.Add(this.numericUpDown1);
			this.tabPage1.Controls.Add(this.button8);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.numericUpDown11);
			this.tabPage1.Controls.Add(this.numericUpDown12);
			this.tabPage1.Controls.Add(this.numericUpDown10);
			this.tabPage1.Controls.Add(this.button9);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "Костюмы";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.listAcs);
			this.tabPage2.Controls.Add(this.labelAcs);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.numIDAcs);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.textNameAcs);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.comboTypeAcs);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.numCostAcs);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.textHangerAcs);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.comboBox12);
			this.tabPage2.Controls.Add(this.comboBox14);
			this.tabPage2.Controls.Add(this.comboBox15);
			this.tabPage2.Controls.Add(this.comboBox16);
			this.tabPage2.Controls.Add(this.comboBox17);
			this.tabPage2.Controls.Add(this.comboBox18);
			this.tabPage2.Controls.Add(this.comboBox19);
			this.tabPage2.Controls.Add(this.comboBox20);
			this.tabPage2.Controls.Add(this.button3);
			this.tabPage2.Controls.Add(this.button5);
			this.tabPage2.Controls.Add(this.button4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Text = "Аксессуары";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.comboBox1);
			this.tabPage3.Controls.Add(this.checkBox1);
			this.tabPage3.Controls.Add(this.panel7);
			this.tabPage3.Controls.Add(this.groupBox1);
			this.tabPage3.Controls.Add(this.groupBox2);
			this.tabPage3.Controls.Add(this.panel11);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Text = "Покупатели";
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ID";
			this.columnHeader1.Width = 40;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Название";
			this.columnHeader2.Width = 150;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Тип";
			this.columnHeader3.Width = 80;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Цена";
			this.columnHeader4.Width = 60;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Шаблон";
			this.columnHeader5.Width = 100;
			// 
			// listSuit
			// 
			this.listSuit.Location = new System.Drawing.Point(8, 8);
			this.listSuit.Name = "listSuit";
			this.listSuit.Size = new System.Drawing.Size(440, 496);
			this.listSuit.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5});
			this.listSuit.FullRowSelect = true;
			this.listSuit.MultiSelect = false;
			this.listSuit.View = System.Windows.Forms.View.Details;
			this.listSuit.SelectedIndexChanged += new System.EventHandler(this.listSuit_SelectedIndexChanged);
			// 
			// labelSuit
			// 
			this.labelSuit.Location = new System.Drawing.Point(456, 8);
			this.labelSuit.Name = "labelSuit";
			this.labelSuit.Size = new System.Drawing.Size(320, 20);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(456, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.Text = "ID";
			// 
			// numIDSuit
			// 
			this.numIDSuit.Location = new System.Drawing.Point(600, 32);
			this.numIDSuit.Name = "numIDSuit";
			this.numIDSuit.Size = new System.Drawing.Size(64, 20);
			this.numIDSuit.Maximum = nSuit - 1;
			this.numIDSuit.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numIDSuit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(456, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 20);
			this.label2.Text = "Название";
			// 
			// textNameSuit
			// 
			this.textNameSuit.Location = new System.Drawing.Point(600, 56);
			this.textNameSuit.Name = "textNameSuit";
			this.textNameSuit.Size = new System.Drawing.Size(176, 20);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(456, 84);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 20);
			this.label3.Text = "Тип";
			// 
			// comboTypeSuit
			// 
			this.comboTypeSuit.Location = new System.Drawing.Point(600, 80);
			this.comboTypeSuit.Name = "comboTypeSuit";
			this.comboTypeSuit.Size = new System.Drawing.Size(136, 21);
			this.comboTypeSuit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(456, 108);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 20);
			this.label4.Text = "Цена";
			// 
			// numCostSuit
			// 
			this.numCostSuit.Location = new System.Drawing.Point(600, 104);
			this.numCostSuit.Name = "numCostSuit";
			this.numCostSuit.Size = new System.Drawing.Size(80, 20);
			this.numCostSuit.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numCostSuit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(456, 132);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 20);
			this.label5.Text = "Шаблон";
			// 
			// textModelSuit
			// 
			this.textModelSuit.Location = new System.Drawing.Point(600, 128);
			this.textModelSuit.Name = "textModelSuit";
			this.textModelSuit.Size = new System.Drawing.Size(176, 20);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(456, 156);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(144, 20);
			this.label6.Text = "Вешалка: сдвиг, размер";
			// 
			// numMoveHanger
			// 
			this.numMoveHanger.Location = new System.Drawing.Point(600, 152);
			this.numMoveHanger.Name = "numMoveHanger";
			this.numMoveHanger.Size = new System.Drawing.Size(64, 20);
			this.numMoveHanger.DecimalPlaces = 3;
			this.numMoveHanger.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.numMoveHanger.Minimum = new decimal(new int[] {10, 0, 0, -2147483648});
			this.numMoveHanger.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// numSizeHanger
			// 
			this.numSizeHanger.Location = new System.Drawing.Point(672, 152);
			this.numSizeHanger.Name = "numSizeHanger";
			this.numSizeHanger.Size = new System.Drawing.Size(64, 20);
			this.numSizeHanger.DecimalPlaces = 3;
			this.numSizeHanger.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numSizeHanger.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(456, 180);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(144, 20);
			this.label7.Text = "Иконка: сдвиг, размер";
			// 
			// numMoveIcon
			// 
			this.numMoveIcon.Location = new System.Drawing.Point(600, 176);
			this.numMoveIcon.Name = "numMoveIcon";
			this.numMoveIcon.Size = new System.Drawing.Size(64, 20);
			this.numMoveIcon.DecimalPlaces = 3;
			this.numMoveIcon.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.numMoveIcon.Minimum = new decimal(new int[] {10, 0, 0, -2147483648});
			this.numMoveIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// numSizeIcon
			// 
			this.numSizeIcon.Location = new System.Drawing.Point(672, 176);
			this.numSizeIcon.Name = "numSizeIcon";
			this.numSizeIcon.Size = new System.Drawing.Size(64, 20);
			this.numSizeIcon.DecimalPlaces = 3;
			this.numSizeIcon.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numSizeIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(456, 204);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(100, 20);
			this.label8.Text = "Подарки";
			// 
			// comboBox3
			// 
			this.comboBox3.Location = new System.Drawing.Point(600, 200);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(64, 21);
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox4
			// 
			this.comboBox4.Location = new System.Drawing.Point(600, 224);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(64, 21);
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox5
			// 
			this.comboBox5.Location = new System.Drawing.Point(600, 248);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(64, 21);
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox6
			// 
			this.comboBox6.Location = new System.Drawing.Point(600, 272);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(64, 21);
			this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox7
			// 
			this.comboBox7.Location = new System.Drawing.Point(672, 200);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(64, 21);
			this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox8
			// 
			this.comboBox8.Location = new System.Drawing.Point(672, 224);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(64, 21);
			this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox9
			// 
			this.comboBox9.Location = new System.Drawing.Point(672, 248);
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(64, 21);
			this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox11
			// 
			this.comboBox11.Location = new System.Drawing.Point(672, 272);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(64, 21);
			this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(456, 304);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.Text = "Применить";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(536, 304);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(75, 23);
			this.button6.Text = "Новый";
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(616, 304);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.Text = "Удалить";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(456, 344);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(240, 20);
			this.label9.Text = "Вешалка: верх, низ, размер";
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(456, 368);
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown2.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDown2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// numericUpDown7
			// 
			this.numericUpDown7.Location = new System.Drawing.Point(528, 368);
			this.numericUpDown7.Name = "numericUpDown7";
			this.numericUpDown7.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown7.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDown7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(600, 368);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown1.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDown1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(672, 366);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(75, 23);
			this.button8.Text = "Рассчитать";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(456, 400);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(240, 20);
			this.label10.Text = "Иконка: верх, низ, размер";
			// 
			// numericUpDown11
			// 
			this.numericUpDown11.Location = new System.Drawing.Point(456, 424);
			this.numericUpDown11.Name = "numericUpDown11";
			this.numericUpDown11.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown11.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDown11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// numericUpDown12
			// 
			this.numericUpDown12.Location = new System.Drawing.Point(528, 424);
			this.numericUpDown12.Name = "numericUpDown12";
			this.numericUpDown12.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown12.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDown12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// numericUpDown10
			// 
			this.numericUpDown10.Location = new System.Drawing.Point(600, 424);
			this.numericUpDown10.Name = "numericUpDown10";
			this.numericUpDown10.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown10.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDown10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(672, 422);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(75, 23);
			this.button9.Text = "Рассчитать";
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "ID";
			this.columnHeader6.Width = 40;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Название";
			this.columnHeader7.Width = 150;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Тип";
			this.columnHeader8.Width = 80;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Цена";
			this.columnHeader9.Width = 60;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Модель";
			this.columnHeader10.Width = 100;
			// 
			// listAcs
			// 
			this.listAcs.Location = new System.Drawing.Point(8, 8);
			this.listAcs.Name = "listAcs";
			this.listAcs.Size = new System.Drawing.Size(440, 496);
			this.listAcs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader6, this.columnHeader7, this.columnHeader8, this.columnHeader9, this.columnHeader10});
			this.listAcs.FullRowSelect = true;
			this.listAcs.MultiSelect = false;
			this.listAcs.View = System.Windows.Forms.View.Details;
			this.listAcs.SelectedIndexChanged += new System.EventHandler(this.listAcs_SelectedIndexChanged);
			// 
			// labelAcs
			// 
			this.labelAcs.Location = new System.Drawing.Point(456, 8);
			this.labelAcs.Name = "labelAcs";
			this.labelAcs.Size = new System.Drawing.Size(320, 20);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(456, 36);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(100, 20);
			this.label11.Text = "ID";
			// 
			// numIDAcs
			// 
			this.numIDAcs.Location = new System.Drawing.Point(600, 32);
			this.numIDAcs.Name = "numIDAcs";
			this.numIDAcs.Size = new System.Drawing.Size(64, 20);
			this.numIDAcs.Maximum = nAccessory - 1;
			this.numIDAcs.Minimum = new decimal(new int[] {1, 0, 0, -2147483648});
			this.numIDAcs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(456, 60);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(100, 20);
			this.label12.Text = "Название";
			// 
			// textNameAcs
			// 
			this.textNameAcs.Location = new System.Drawing.Point(600, 56);
			this.textNameAcs.Name = "textNameAcs";
			this.textNameAcs.Size = new System.Drawing.Size(176, 20);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(456, 84);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 20);
			this.label13.Text = "Тип";
			// 
			// comboTypeAcs
			// 
			this.comboTypeAcs.Location = new System.Drawing.Point(600, 80);
			this.comboTypeAcs.Name = "comboTypeAcs";
			this.comboTypeAcs.Size = new System.Drawing.Size(136, 21);
			this.comboTypeAcs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(456, 108);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(100, 20);
			this.label14.Text = "Цена";
			// 
			// numCostAcs
			// 
			this.numCostAcs.Location = new System.Drawing.Point(600, 104);
			this.numCostAcs.Name = "numCostAcs";
			this.numCostAcs.Size = new System.Drawing.Size(80, 20);
			this.numCostAcs.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.numCostAcs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(456, 132);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(100, 20);
			this.label15.Text = "Модель";
			// 
			// textHangerAcs
			// 
			this.textHangerAcs.Location = new System.Drawing.Point(600, 128);
			this.textHangerAcs.Name = "textHangerAcs";
			this.textHangerAcs.Size = new System.Drawing.Size(176, 20);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(456, 156);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(100, 20);
			this.label16.Text = "Подарки";
			// 
			// comboBox12
			// 
			this.comboBox12.Location = new System.Drawing.Point(600, 152);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(64, 21);
			this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox14
			// 
			this.comboBox14.Location = new System.Drawing.Point(600, 176);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new System.Drawing.Size(64, 21);
			this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox15
			// 
			this.comboBox15.Location = new System.Drawing.Point(600, 200);
			this.comboBox15.Name = "comboBox15";
			this.comboBox15.Size = new System.Drawing.Size(64, 21);
			this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox16
			// 
			this.comboBox16.Location = new System.Drawing.Point(600, 224);
			this.comboBox16.Name = "comboBox16";
			this.comboBox16.Size = new System.Drawing.Size(64, 21);
			this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox17
			// 
			this.comboBox17.Location = new System.Drawing.Point(672, 152);
			this.comboBox17.Name = "comboBox17";
			this.comboBox17.Size = new System.Drawing.Size(64, 21);
			this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox18
			// 
			this.comboBox18.Location = new System.Drawing.Point(672, 176);
			this.comboBox18.Name = "comboBox18";
			this.comboBox18.Size = new System.Drawing.Size(64, 21);
			this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox19
			// 
			this.comboBox19.Location = new System.Drawing.Point(672, 200);
			this.comboBox19.Name = "comboBox19";
			this.comboBox19.Size = new System.Drawing.Size(64, 21);
			this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// comboBox20
			// 
			this.comboBox20.Location = new System.Drawing.Point(672, 224);
			this.comboBox20.Name = "comboBox20";
			this.comboBox20.Size = new System.Drawing.Size(64, 21);
			this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(456, 256);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.Text = "Применить";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(536, 256);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(75, 23);
			this.button5.Text = "Новый";
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(616, 256);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(75, 23);
			this.button4.Text = "Удалить";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// comboBox1
			// 
			this.comboBox1.Location = new System.Drawing.Point(8, 8);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(200, 21);
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(216, 8);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(160, 24);
			this.checkBox1.Text = "Отключен";
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.label17);
			this.panel7.Controls.Add(this.textBox1);
			this.panel7.Controls.Add(this.label18);
			this.panel7.Controls.Add(this.numericUpDown3);
			this.panel7.Controls.Add(this.label19);
			this.panel7.Controls.Add(this.textBox2);
			this.panel7.Controls.Add(this.label20);
			this.panel7.Controls.Add(this.textBox3);
			this.panel7.Location = new System.Drawing.Point(8, 40);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(380, 100);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(0, 4);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(100, 20);
			this.label17.Text = "Суффикс";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(120, 0);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(120, 20);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(0, 28);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(100, 20);
			this.label18.Text = "Масштаб";
			// 
			// numericUpDown3
			// 
			this.numericUpDown3.Location = new System.Drawing.Point(120, 24);
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown3.DecimalPlaces = 2;
			this.numericUpDown3.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numericUpDown3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(0, 52);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(120, 20);
			this.label19.Text = "Верх по умолчанию";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(120, 48);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(200, 20);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(0, 76);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(120, 20);
			this.label20.Text = "Низ по умолчанию";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(120, 72);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(200, 20);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.listView2);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.textBox4);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.numHMove);
			this.groupBox1.Controls.Add(this.numHSize);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.comboSuitLink);
			this.groupBox1.Controls.Add(this.comboLink);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.numericUpDown4);
			this.groupBox1.Controls.Add(this.numericUpDown5);
			this.groupBox1.Controls.Add(this.numericUpDown6);
			this.groupBox1.Controls.Add(this.button7);
			this.groupBox1.Location = new System.Drawing.Point(8, 144);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(380, 364);
			this.groupBox1.Text = "Модели костюмов";
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Модель";
			this.columnHeader11.Width = 150;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Костюм";
			this.columnHeader12.Width = 190;
			// 
			// listView2
			// 
			this.listView2.Location = new System.Drawing.Point(8, 16);
			this.listView2.Name = "listView2";
			this.listView2.Size = new System.Drawing.Size(364, 180);
			this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader11, this.columnHeader12});
			this.listView2.FullRowSelect = true;
			this.listView2.LabelEdit = true;
			this.listView2.View = System.Windows.Forms.View.Details;
			this.listView2.SelectedIndexChanged += new System.EventHandler(this.listView2_SelectedIndexChanged);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 204);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(364, 20);
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(8, 226);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(200, 20);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 256);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(100, 20);
			this.label21.Text = "Сдвиг, размер";
			// 
			// numHMove
			// 
			this.numHMove.Location = new System.Drawing.Point(120, 252);
			this.numHMove.Name = "numHMove";
			this.numHMove.Size = new System.Drawing.Size(64, 20);
			this.numHMove.DecimalPlaces = 3;
			this.numHMove.Maximum = new decimal(new int[] {10, 0, 0, 0});
			this.numHMove.Minimum = new decimal(new int[] {10, 0, 0, -2147483648});
			this.numHMove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// numHSize
			// 
			this.numHSize.Location = new System.Drawing.Point(192, 252);
			this.numHSize.Name = "numHSize";
			this.numHSize.Size = new System.Drawing.Size(64, 20);
			this.numHSize.DecimalPlaces = 3;
			this.numHSize.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numHSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 284);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(100, 20);
			this.label23.Text = "Связь";
			// 
			// comboSuitLink
			// 
			this.comboSuitLink.Location = new System.Drawing.Point(120, 280);
			this.comboSuitLink.Name = "comboSuitLink";
			this.comboSuitLink.Size = new System.Drawing.Size(180, 21);
			this.comboSuitLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSuitLink.SelectedIndexChanged += new System.EventHandler(this.comboSuitLink_SelectedIndexChanged);
			// 
			// comboLink
			// 
			this.comboLink.Location = new System.Drawing.Point(308, 280);
			this.comboLink.Name = "comboLink";
			this.comboLink.Size = new System.Drawing.Size(64, 21);
			this.comboLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboLink.SelectedIndexChanged += new System.EventHandler(this.comboLink_SelectedIndexChanged);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(8, 312);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(240, 20);
			this.label24.Text = "Верх, низ, размер";
			// 
			// numericUpDown4
			// 
			this.numericUpDown4.Location = new System.Drawing.Point(8, 332);
			this.numericUpDown4.Name = "numericUpDown4";
			this.numericUpDown4.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown4.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDown4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// numericUpDown5
			// 
			this.numericUpDown5.Location = new System.Drawing.Point(80, 332);
			this.numericUpDown5.Name = "numericUpDown5";
			this.numericUpDown5.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown5.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDown5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// numericUpDown6
			// 
			this.numericUpDown6.Location = new System.Drawing.Point(152, 332);
			this.numericUpDown6.Name = "numericUpDown6";
			this.numericUpDown6.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown6.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numericUpDown6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(224, 330);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(75, 23);
			this.button7.Text = "Рассчитать";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.listView1);
			this.groupBox2.Location = new System.Drawing.Point(396, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(380, 200);
			this.groupBox2.Text = "Модели аксессуаров";
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Модель";
			this.columnHeader13.Width = 150;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Аксессуар";
			this.columnHeader14.Width = 190;
			// 
			// listView1
			// 
			this.listView1.Location = new System.Drawing.Point(8, 16);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(364, 176);
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader13, this.columnHeader14});
			this.listView1.FullRowSelect = true;
			this.listView1.LabelEdit = true;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// panel11
			// 
			this.panel11.Controls.Add(this.label25);
			this.panel11.Controls.Add(this.comboBox2);
			this.panel11.Controls.Add(this.label26);
			this.panel11.Controls.Add(this.numFrame);
			this.panel11.Controls.Add(this.label27);
			this.panel11.Controls.Add(this.numIterMax);
			this.panel11.Controls.Add(this.label28);
			this.panel11.Controls.Add(this.numPauseReg);
			this.panel11.Controls.Add(this.checkCycle);
			this.panel11.Controls.Add(this.listAnim);
			this.panel11.Controls.Add(this.btnPlus);
			this.panel11.Controls.Add(this.btnMinus);
			this.panel11.Controls.Add(this.btnEdit);
			this.panel11.Controls.Add(this.btnUp);
			this.panel11.Controls.Add(this.btnDown);
			this.panel11.Location = new System.Drawing.Point(396, 216);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(380, 292);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(0, 4);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(100, 20);
			this.label25.Text = "Анимация";
			// 
			// comboBox2
			// 
			this.comboBox2.Location = new System.Drawing.Point(96, 0);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(200, 21);
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			this.comboBox2.Click += new System.EventHandler(this.comboBox2_Click);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(0, 28);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(100, 20);
			this.label26.Text = "Кадров";
			// 
			// numFrame
			// 
			this.numFrame.Location = new System.Drawing.Point(96, 24);
			this.numFrame.Name = "numFrame";
			this.numFrame.Size = new System.Drawing.Size(64, 20);
			this.numFrame.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numFrame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			this.numFrame.ValueChanged += new System.EventHandler(this.numFrame_ValueChanged);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(0, 52);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(100, 20);
			this.label27.Text = "Повторов";
			// 
			// numIterMax
			// 
			this.numIterMax.Location = new System.Drawing.Point(96, 48);
			this.numIterMax.Name = "numIterMax";
			this.numIterMax.Size = new System.Drawing.Size(64, 20);
			this.numIterMax.Maximum = new decimal(new int[] {1000, 0, 0, 0});
			this.numIterMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			this.numIterMax.ValueChanged += new System.EventHandler(this.numIterMax_ValueChanged);
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(0, 76);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(100, 20);
			this.label28.Text = "Пауза";
			// 
			// numPauseReg
			// 
			this.numPauseReg.Location = new System.Drawing.Point(96, 72);
			this.numPauseReg.Name = "numPauseReg";
			this.numPauseReg.Size = new System.Drawing.Size(64, 20);
			this.numPauseReg.DecimalPlaces = 2;
			this.numPauseReg.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numPauseReg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numFrame_MouseDown);
			this.numPauseReg.ValueChanged += new System.EventHandler(this.numPauseReg_ValueChanged);
			// 
			// checkCycle
			// 
			this.checkCycle.Location = new System.Drawing.Point(176, 24);
			this.checkCycle.Name = "checkCycle";
			this.checkCycle.Size = new System.Drawing.Size(100, 24);
			this.checkCycle.Text = "Цикл";
			this.checkCycle.CheckedChanged += new System.EventHandler(this.checkCycle_CheckedChanged);
			// 
			// listAnim
			// 
			this.listAnim.Location = new System.Drawing.Point(0, 104);
			this.listAnim.Name = "listAnim";
			this.listAnim.Size = new System.Drawing.Size(292, 186);
			this.listAnim.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.listAnim.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listAnim_DrawItem);
			// 
			// btnPlus
			// 
			this.btnPlus.Location = new System.Drawing.Point(300, 104);
			this.btnPlus.Name = "btnPlus";
			this.btnPlus.Size = new System.Drawing.Size(75, 23);
			this.btnPlus.Text = "Добавить";
			this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
			// 
			// btnMinus
			// 
			this.btnMinus.Location = new System.Drawing.Point(300, 132);
			this.btnMinus.Name = "btnMinus";
			this.btnMinus.Size = new System.Drawing.Size(75, 23);
			this.btnMinus.Text = "Удалить";
			this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(300, 160);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(75, 23);
			this.btnEdit.Text = "Изменить";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnUp
			// 
			this.btnUp.Location = new System.Drawing.Point(300, 188);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(75, 23);
			this.btnUp.Text = "Вверх";
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnDown
			// 
			this.btnDown.Location = new System.Drawing.Point(300, 216);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(75, 23);
			this.btnDown.Text = "Вниз";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// Form1
			// 
			this.ClientSize = new System.Drawing.Size(792, 540);
			this.Controls.Add(this.tabControl1);
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "xmlEditor";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
