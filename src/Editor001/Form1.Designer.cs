using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Editor001
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		// Buyer types 00 to 11, wardrobe suit and accessory slots, and the arrivals.
		const int nBuyerType = 12;
		const int nSuit = 50;
		const int nAcs = 30;
		const int nComingCount = 15;

		// The files' number format: '.' as the decimal separator whatever the culture.
		private System.Globalization.NumberFormatInfo nfi = System.Globalization.NumberFormatInfo.InvariantInfo;
		private BuyerInfo[] buyer = new BuyerInfo[nBuyerType];
		private SuitInfo[] suit = new SuitInfo[nSuit];
		private ComingInfo[] Coming = new ComingInfo[nComingCount];
		private int[] AcsIndex = new int[6];
		private int[] SuitIndex = new int[6];
		private string[] ChairIndeces = new string[100];
		private string[] SuitName = new string[nSuit];
		private string[] AccessoryName = new string[nAcs];
		// The 36 order boxes, six per order: p, p_a, p_k, p_ka, p_aa, p_kk.
		private NumericUpDown[] pOrder;
		private bool LockComing;
		private int iBuyer = -1;
		private int iSuit = -1;

		private System.Windows.Forms.NumericUpDown LevelNum;
		private System.Windows.Forms.Button LoadBtn;
		private System.Windows.Forms.Button SaveBtn;
		private System.Windows.Forms.Button ClearBtn;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numPrecalc;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown TimeLevel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown Money;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown MoneyExpert;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown PauseBuyer;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown TimeMin;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown LambdaMin;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown TimeMax;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown LambdaMax;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numCar;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numDoll;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown numKoefHeart;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown numMashineType;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown numEnableCoffee;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown numTimeCoffee;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown numTimeTV;
		private System.Windows.Forms.CheckBox checkSveta;
		private System.Windows.Forms.CheckBox checkLena;
		private System.Windows.Forms.CheckBox checkTV;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.NumericUpDown PairProb;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown Pair_1_0;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.NumericUpDown Pair_0_1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.NumericUpDown Pair_2_0;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.NumericUpDown Pair_0_2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.NumericUpDown Pair_2_1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.NumericUpDown Pair_1_2;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.NumericUpDown Pair_1_1;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.NumericUpDown Pair_2_2;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.NumericUpDown numMulGift;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.NumericUpDown numGift_P_00;
		private System.Windows.Forms.NumericUpDown numGift_min_00;
		private System.Windows.Forms.NumericUpDown numGift_max_00;
		private System.Windows.Forms.NumericUpDown numGift_P_01;
		private System.Windows.Forms.NumericUpDown numGift_min_01;
		private System.Windows.Forms.NumericUpDown numGift_max_01;
		private System.Windows.Forms.NumericUpDown numGift_P_02;
		private System.Windows.Forms.NumericUpDown numGift_min_02;
		private System.Windows.Forms.NumericUpDown numGift_max_02;
		private System.Windows.Forms.NumericUpDown numGift_P_03;
		private System.Windows.Forms.NumericUpDown numGift_min_03;
		private System.Windows.Forms.NumericUpDown numGift_max_03;
		private System.Windows.Forms.NumericUpDown numGift_P_04;
		private System.Windows.Forms.NumericUpDown numGift_min_04;
		private System.Windows.Forms.NumericUpDown numGift_max_04;
		private System.Windows.Forms.NumericUpDown numGift_P_05;
		private System.Windows.Forms.NumericUpDown numGift_min_05;
		private System.Windows.Forms.NumericUpDown numGift_max_05;
		private System.Windows.Forms.NumericUpDown numGift_P_06;
		private System.Windows.Forms.NumericUpDown numGift_min_06;
		private System.Windows.Forms.NumericUpDown numGift_max_06;
		private System.Windows.Forms.NumericUpDown numGift_P_07;
		private System.Windows.Forms.NumericUpDown numGift_min_07;
		private System.Windows.Forms.NumericUpDown numGift_max_07;
		private System.Windows.Forms.ListBox BuyerTime;
		private System.Windows.Forms.ListView ListBuyer;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label BuyerType;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.NumericUpDown BuyerProb;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.NumericUpDown BuyerProbPair;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox comboVariant;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.NumericUpDown ProbVariant;
		private System.Windows.Forms.CheckBox checkVariant;
		private System.Windows.Forms.ListBox listBox2;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.NumericUpDown num1_P;
		private System.Windows.Forms.NumericUpDown num1_a;
		private System.Windows.Forms.NumericUpDown num1_k;
		private System.Windows.Forms.NumericUpDown num1_ka;
		private System.Windows.Forms.NumericUpDown num1_aa;
		private System.Windows.Forms.NumericUpDown num1_kk;
		private System.Windows.Forms.NumericUpDown num2_P;
		private System.Windows.Forms.NumericUpDown num2_a;
		private System.Windows.Forms.NumericUpDown num2_k;
		private System.Windows.Forms.NumericUpDown num2_ka;
		private System.Windows.Forms.NumericUpDown num2_aa;
		private System.Windows.Forms.NumericUpDown num2_kk;
		private System.Windows.Forms.NumericUpDown num3_P;
		private System.Windows.Forms.NumericUpDown num3_a;
		private System.Windows.Forms.NumericUpDown num3_k;
		private System.Windows.Forms.NumericUpDown num3_ka;
		private System.Windows.Forms.NumericUpDown num3_aa;
		private System.Windows.Forms.NumericUpDown num3_kk;
		private System.Windows.Forms.NumericUpDown num4_P;
		private System.Windows.Forms.NumericUpDown num4_a;
		private System.Windows.Forms.NumericUpDown num4_k;
		private System.Windows.Forms.NumericUpDown num4_ka;
		private System.Windows.Forms.NumericUpDown num4_aa;
		private System.Windows.Forms.NumericUpDown num4_kk;
		private System.Windows.Forms.NumericUpDown num5_P;
		private System.Windows.Forms.NumericUpDown num5_a;
		private System.Windows.Forms.NumericUpDown num5_k;
		private System.Windows.Forms.NumericUpDown num5_ka;
		private System.Windows.Forms.NumericUpDown num5_aa;
		private System.Windows.Forms.NumericUpDown num5_kk;
		private System.Windows.Forms.NumericUpDown num6_P;
		private System.Windows.Forms.NumericUpDown num6_a;
		private System.Windows.Forms.NumericUpDown num6_k;
		private System.Windows.Forms.NumericUpDown num6_ka;
		private System.Windows.Forms.NumericUpDown num6_aa;
		private System.Windows.Forms.NumericUpDown num6_kk;
		private System.Windows.Forms.Label Suit0;
		private System.Windows.Forms.NumericUpDown PSuit0;
		private System.Windows.Forms.Label Suit1;
		private System.Windows.Forms.NumericUpDown PSuit1;
		private System.Windows.Forms.Label Suit2;
		private System.Windows.Forms.NumericUpDown PSuit2;
		private System.Windows.Forms.Label Suit3;
		private System.Windows.Forms.NumericUpDown PSuit3;
		private System.Windows.Forms.Label Suit4;
		private System.Windows.Forms.NumericUpDown PSuit4;
		private System.Windows.Forms.Label Suit5;
		private System.Windows.Forms.NumericUpDown PSuit5;
		private System.Windows.Forms.Label Acs0;
		private System.Windows.Forms.NumericUpDown PAcs0;
		private System.Windows.Forms.Label Acs1;
		private System.Windows.Forms.NumericUpDown PAcs1;
		private System.Windows.Forms.Label Acs2;
		private System.Windows.Forms.NumericUpDown PAcs2;
		private System.Windows.Forms.Label Acs3;
		private System.Windows.Forms.NumericUpDown PAcs3;
		private System.Windows.Forms.Label Acs4;
		private System.Windows.Forms.NumericUpDown PAcs4;
		private System.Windows.Forms.Label Acs5;
		private System.Windows.Forms.NumericUpDown PAcs5;
		private System.Windows.Forms.ListView SuitEnable;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.ComboBox Rulon0;
		private System.Windows.Forms.ComboBox Rulon1;
		private System.Windows.Forms.ComboBox Rulon2;
		private System.Windows.Forms.ComboBox Rulon3;
		private System.Windows.Forms.ComboBox Rulon4;
		private System.Windows.Forms.ComboBox Rulon5;
		private System.Windows.Forms.CheckedListBox RollEnable;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.ComboBox comboBuyerRoll;
		private System.Windows.Forms.ListView Accessory;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.CheckedListBox Chairs;
		private System.Windows.Forms.ComboBox comboComing;
		private System.Windows.Forms.CheckBox checkComing;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.NumericUpDown numPairComing;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.NumericUpDown numComing_00;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.NumericUpDown numComing_01;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.NumericUpDown numComing_02;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.NumericUpDown numComing_03;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.NumericUpDown numComing_04;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.NumericUpDown numComing_05;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.NumericUpDown numComing_06;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.NumericUpDown numComing_07;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.NumericUpDown numComing_08;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.NumericUpDown numComing_11;
		private System.Windows.Forms.ListView listComing;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		private System.Windows.Forms.ColumnHeader columnHeader21;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			pOrder = new NumericUpDown[] {
				num1_P, num1_a, num1_k, num1_ka, num1_aa, num1_kk,
				num2_P, num2_a, num2_k, num2_ka, num2_aa, num2_kk,
				num3_P, num3_a, num3_k, num3_ka, num3_aa, num3_kk,
				num4_P, num4_a, num4_k, num4_ka, num4_aa, num4_kk,
				num5_P, num5_a, num5_k, num5_ka, num5_aa, num5_kk,
				num6_P, num6_a, num6_k, num6_ka, num6_aa, num6_kk};

			int i, j;
			for (i=0; i<6; i++)
			{
				comboVariant.Items.Add(i.ToString());
				listBox1.Items.Add("-");
			}
			comboBuyerRoll.Items.Add("-");
			for (i=0; i<nBuyerType; i++)
			{
				ListBuyer.Items.Add(new ListViewItem(new string[] {i.ToString("00"), "0", "0"}));
				comboBuyerRoll.Items.Add(i.ToString("00"));
			}
			// "-" is no roll, then the roll textures by number.
			foreach (ComboBox rulon in new ComboBox[] {Rulon0, Rulon1, Rulon2, Rulon3, Rulon4, Rulon5})
			{
				rulon.Items.Add("-");
				for (i=0; i<16; i++)
					rulon.Items.Add(i.ToString());
			}
			for (i=0; i<nComingCount; i++)
			{
				comboComing.Items.Add(i.ToString("00"));
				ListViewItem item = listComing.Items.Add(i.ToString("00"));
				for (j=0; j<=nBuyerType; j++)
					item.SubItems.Add("");
			}

			// The names of the wardrobe's suits and accessories; a slot the file lacks stays empty.
			for (i=0; i<nSuit; i++)
				SuitName[i] = "";
			for (i=0; i<nAcs; i++)
				AccessoryName[i] = "";
			XmlDocument doc = new XmlDocument();
			doc.Load("Info\\Suit.xml");
			foreach (XmlElement elem in doc.GetElementsByTagName("Suit"))
				SuitName[Convert.ToInt32(elem.GetAttribute("ID"))] = elem.GetAttribute("Name");
			foreach (XmlElement elem in doc.GetElementsByTagName("Accessory"))
				AccessoryName[Convert.ToInt32(elem.GetAttribute("ID"))] = elem.GetAttribute("Name");
			for (i=0; i<nAcs; i++)
				Accessory.Items.Add(new ListViewItem(new string[] {"", AccessoryName[i]}));

			LoadChairs();
			ClearBtn_Click(this, EventArgs.Empty);
			UpdateBuyerTime();
			UpdateRulon();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.LevelNum = new System.Windows.Forms.NumericUpDown();
			this.LoadBtn = new System.Windows.Forms.Button();
			this.SaveBtn = new System.Windows.Forms.Button();
			this.ClearBtn = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.numPrecalc = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.TimeLevel = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.Money = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.MoneyExpert = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.PauseBuyer = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.TimeMin = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.LambdaMin = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.TimeMax = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.LambdaMax = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.numCar = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.numDoll = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.numKoefHeart = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.numMashineType = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.numEnableCoffee = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.numTimeCoffee = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.numTimeTV = new System.Windows.Forms.NumericUpDown();
			this.checkSveta = new System.Windows.Forms.CheckBox();
			this.checkLena = new System.Windows.Forms.CheckBox();
			this.checkTV = new System.Windows.Forms.CheckBox();
			this.label17 = new System.Windows.Forms.Label();
			this.PairProb = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.Pair_1_0 = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.Pair_0_1 = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.Pair_2_0 = new System.Windows.Forms.NumericUpDown();
			this.label21 = new System.Windows.Forms.Label();
			this.Pair_0_2 = new System.Windows.Forms.NumericUpDown();
			this.label22 = new System.Windows.Forms.Label();
			this.Pair_2_1 = new System.Windows.Forms.NumericUpDown();
			this.label23 = new System.Windows.Forms.Label();
			this.Pair_1_2 = new System.Windows.Forms.NumericUpDown();
			this.label24 = new System.Windows.Forms.Label();
			this.Pair_1_1 = new System.Windows.Forms.NumericUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.Pair_2_2 = new System.Windows.Forms.NumericUpDown();
			this.label26 = new System.Windows.Forms.Label();
			this.numMulGift = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.numGift_P_00 = new System.Windows.Forms.NumericUpDown();
			this.numGift_min_00 = new System.Windows.Forms.NumericUpDown();
			this.numGift_max_00 = new System.Windows.Forms.NumericUpDown();
			this.numGift_P_01 = new System.Windows.Forms.NumericUpDown();
			this.numGift_min_01 = new System.Windows.Forms.NumericUpDown();
			this.numGift_max_01 = new System.Windows.Forms.NumericUpDown();
			this.numGift_P_02 = new System.Windows.Forms.NumericUpDown();
			this.numGift_min_02 = new System.Windows.Forms.NumericUpDown();
			this.numGift_max_02 = new System.Windows.Forms.NumericUpDown();
			this.numGift_P_03 = new System.Windows.Forms.NumericUpDown();
			this.numGift_min_03 = new System.Windows.Forms.NumericUpDown();
			this.numGift_max_03 = new System.Windows.Forms.NumericUpDown();
			this.numGift_P_04 = new System.Windows.Forms.NumericUpDown();
			this.numGift_min_04 = new System.Windows.Forms.NumericUpDown();
			this.numGift_max_04 = new System.Windows.Forms.NumericUpDown();
			this.numGift_P_05 = new System.Windows.Forms.NumericUpDown();
			this.numGift_min_05 = new System.Windows.Forms.NumericUpDown();
			this.numGift_max_05 = new System.Windows.Forms.NumericUpDown();
			this.numGift_P_06 = new System.Windows.Forms.NumericUpDown();
			this.numGift_min_06 = new System.Windows.Forms.NumericUpDown();
			this.numGift_max_06 = new System.Windows.Forms.NumericUpDown();
			this.numGift_P_07 = new System.Windows.Forms.NumericUpDown();
			this.numGift_min_07 = new System.Windows.Forms.NumericUpDown();
			this.numGift_max_07 = new System.Windows.Forms.NumericUpDown();
			this.BuyerTime = new System.Windows.Forms.ListBox();
			this.ListBuyer = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.BuyerType = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.BuyerProb = new System.Windows.Forms.NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.BuyerProbPair = new System.Windows.Forms.NumericUpDown();
			this.label30 = new System.Windows.Forms.Label();
			this.comboVariant = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.ProbVariant = new System.Windows.Forms.NumericUpDown();
			this.checkVariant = new System.Windows.Forms.CheckBox();
			this.listBox2 = new System.Windows.Forms.ListBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.num1_P = new System.Windows.Forms.NumericUpDown();
			this.num1_a = new System.Windows.Forms.NumericUpDown();
			this.num1_k = new System.Windows.Forms.NumericUpDown();
			this.num1_ka = new System.Windows.Forms.NumericUpDown();
			this.num1_aa = new System.Windows.Forms.NumericUpDown();
			this.num1_kk = new System.Windows.Forms.NumericUpDown();
			this.num2_P = new System.Windows.Forms.NumericUpDown();
			this.num2_a = new System.Windows.Forms.NumericUpDown();
			this.num2_k = new System.Windows.Forms.NumericUpDown();
			this.num2_ka = new System.Windows.Forms.NumericUpDown();
			this.num2_aa = new System.Windows.Forms.NumericUpDown();
			this.num2_kk = new System.Windows.Forms.NumericUpDown();
			this.num3_P = new System.Windows.Forms.NumericUpDown();
			this.num3_a = new System.Windows.Forms.NumericUpDown();
			this.num3_k = new System.Windows.Forms.NumericUpDown();
			this.num3_ka = new System.Windows.Forms.NumericUpDown();
			this.num3_aa = new System.Windows.Forms.NumericUpDown();
			this.num3_kk = new System.Windows.Forms.NumericUpDown();
			this.num4_P = new System.Windows.Forms.NumericUpDown();
			this.num4_a = new System.Windows.Forms.NumericUpDown();
			this.num4_k = new System.Windows.Forms.NumericUpDown();
			this.num4_ka = new System.Windows.Forms.NumericUpDown();
			this.num4_aa = new System.Windows.Forms.NumericUpDown();
			this.num4_kk = new System.Windows.Forms.NumericUpDown();
			this.num5_P = new System.Windows.Forms.NumericUpDown();
			this.num5_a = new System.Windows.Forms.NumericUpDown();
			this.num5_k = new System.Windows.Forms.NumericUpDown();
			this.num5_ka = new System.Windows.Forms.NumericUpDown();
			this.num5_aa = new System.Windows.Forms.NumericUpDown();
			this.num5_kk = new System.Windows.Forms.NumericUpDown();
			this.num6_P = new System.Windows.Forms.NumericUpDown();
			this.num6_a = new System.Windows.Forms.NumericUpDown();
			this.num6_k = new System.Windows.Forms.NumericUpDown();
			this.num6_ka = new System.Windows.Forms.NumericUpDown();
			this.num6_aa = new System.Windows.Forms.NumericUpDown();
			this.num6_kk = new System.Windows.Forms.NumericUpDown();
			this.Suit0 = new System.Windows.Forms.Label();
			this.PSuit0 = new System.Windows.Forms.NumericUpDown();
			this.Suit1 = new System.Windows.Forms.Label();
			this.PSuit1 = new System.Windows.Forms.NumericUpDown();
			this.Suit2 = new System.Windows.Forms.Label();
			this.PSuit2 = new System.Windows.Forms.NumericUpDown();
			this.Suit3 = new System.Windows.Forms.Label();
			this.PSuit3 = new System.Windows.Forms.NumericUpDown();
			this.Suit4 = new System.Windows.Forms.Label();
			this.PSuit4 = new System.Windows.Forms.NumericUpDown();
			this.Suit5 = new System.Windows.Forms.Label();
			this.PSuit5 = new System.Windows.Forms.NumericUpDown();
			this.Acs0 = new System.Windows.Forms.Label();
			this.PAcs0 = new System.Windows.Forms.NumericUpDown();
			this.Acs1 = new System.Windows.Forms.Label();
			this.PAcs1 = new System.Windows.Forms.NumericUpDown();
			this.Acs2 = new System.Windows.Forms.Label();
			this.PAcs2 = new System.Windows.Forms.NumericUpDown();
			this.Acs3 = new System.Windows.Forms.Label();
			this.PAcs3 = new System.Windows.Forms.NumericUpDown();
			this.Acs4 = new System.Windows.Forms.Label();
			this.PAcs4 = new System.Windows.Forms.NumericUpDown();
			this.Acs5 = new System.Windows.Forms.Label();
			this.PAcs5 = new System.Windows.Forms.NumericUpDown();
			this.SuitEnable = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.label38 = new System.Windows.Forms.Label();
			this.Rulon0 = new System.Windows.Forms.ComboBox();
			this.Rulon1 = new System.Windows.Forms.ComboBox();
			this.Rulon2 = new System.Windows.Forms.ComboBox();
			this.Rulon3 = new System.Windows.Forms.ComboBox();
			this.Rulon4 = new System.Windows.Forms.ComboBox();
			this.Rulon5 = new System.Windows.Forms.ComboBox();
			this.RollEnable = new System.Windows.Forms.CheckedListBox();
			this.label39 = new System.Windows.Forms.Label();
			this.comboBuyerRoll = new System.Windows.Forms.ComboBox();
			this.Accessory = new System.Windows.Forms.ListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.Chairs = new System.Windows.Forms.CheckedListBox();
			this.comboComing = new System.Windows.Forms.ComboBox();
			this.checkComing = new System.Windows.Forms.CheckBox();
			this.label40 = new System.Windows.Forms.Label();
			this.numPairComing = new System.Windows.Forms.NumericUpDown();
			this.label41 = new System.Windows.Forms.Label();
			this.numComing_00 = new System.Windows.Forms.NumericUpDown();
			this.label42 = new System.Windows.Forms.Label();
			this.numComing_01 = new System.Windows.Forms.NumericUpDown();
			this.label43 = new System.Windows.Forms.Label();
			this.numComing_02 = new System.Windows.Forms.NumericUpDown();
			this.label44 = new System.Windows.Forms.Label();
			this.numComing_03 = new System.Windows.Forms.NumericUpDown();
			this.label45 = new System.Windows.Forms.Label();
			this.numComing_04 = new System.Windows.Forms.NumericUpDown();
			this.label46 = new System.Windows.Forms.Label();
			this.numComing_05 = new System.Windows.Forms.NumericUpDown();
			this.label47 = new System.Windows.Forms.Label();
			this.numComing_06 = new System.Windows.Forms.NumericUpDown();
			this.label48 = new System.Windows.Forms.Label();
			this.numComing_07 = new System.Windows.Forms.NumericUpDown();
			this.label49 = new System.Windows.Forms.Label();
			this.numComing_08 = new System.Windows.Forms.NumericUpDown();
			this.label50 = new System.Windows.Forms.Label();
			this.numComing_11 = new System.Windows.Forms.NumericUpDown();
			this.listComing = new System.Windows.Forms.ListView();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// LevelNum
			// 
			this.LevelNum.Location = new System.Drawing.Point(8, 10);
			this.LevelNum.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.LevelNum.Name = "LevelNum";
			this.LevelNum.Size = new System.Drawing.Size(48, 20);
			// 
			// LoadBtn
			// 
			this.LoadBtn.Location = new System.Drawing.Point(64, 8);
			this.LoadBtn.Name = "LoadBtn";
			this.LoadBtn.Text = "Load";
			this.LoadBtn.Click += new System.EventHandler(this.LoadBtn_Click);
			// 
			// SaveBtn
			// 
			this.SaveBtn.Location = new System.Drawing.Point(144, 8);
			this.SaveBtn.Name = "SaveBtn";
			this.SaveBtn.Text = "Save";
			this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
			// 
			// ClearBtn
			// 
			this.ClearBtn.Location = new System.Drawing.Point(224, 8);
			this.ClearBtn.Name = "ClearBtn";
			this.ClearBtn.Text = "Clear";
			this.ClearBtn.Click += new System.EventHandler(this.ClearBtn_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Location = new System.Drawing.Point(8, 40);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(768, 512);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 20);
			this.label1.Text = "Precalc";
			// 
			// numPrecalc
			// 
			this.numPrecalc.Location = new System.Drawing.Point(96, 8);
			this.numPrecalc.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numPrecalc.Name = "numPrecalc";
			this.numPrecalc.Size = new System.Drawing.Size(72, 20);
			this.numPrecalc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 20);
			this.label2.Text = "TimeGame";
			// 
			// TimeLevel
			// 
			this.TimeLevel.Location = new System.Drawing.Point(96, 32);
			this.TimeLevel.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.TimeLevel.Name = "TimeLevel";
			this.TimeLevel.Size = new System.Drawing.Size(72, 20);
			this.TimeLevel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 20);
			this.label3.Text = "MoneyLevel";
			// 
			// Money
			// 
			this.Money.Location = new System.Drawing.Point(96, 56);
			this.Money.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.Money.Name = "Money";
			this.Money.Size = new System.Drawing.Size(72, 20);
			this.Money.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 20);
			this.label4.Text = "MoneyExpert";
			// 
			// MoneyExpert
			// 
			this.MoneyExpert.Location = new System.Drawing.Point(96, 80);
			this.MoneyExpert.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.MoneyExpert.Name = "MoneyExpert";
			this.MoneyExpert.Size = new System.Drawing.Size(72, 20);
			this.MoneyExpert.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 20);
			this.label5.Text = "DeltaStopBuyer";
			// 
			// PauseBuyer
			// 
			this.PauseBuyer.DecimalPlaces = 2;
			this.PauseBuyer.Location = new System.Drawing.Point(96, 104);
			this.PauseBuyer.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.PauseBuyer.Name = "PauseBuyer";
			this.PauseBuyer.Size = new System.Drawing.Size(72, 20);
			this.PauseBuyer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 128);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 20);
			this.label6.Text = "TimeMin";
			// 
			// TimeMin
			// 
			this.TimeMin.DecimalPlaces = 2;
			this.TimeMin.Location = new System.Drawing.Point(96, 128);
			this.TimeMin.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.TimeMin.Name = "TimeMin";
			this.TimeMin.Size = new System.Drawing.Size(72, 20);
			this.TimeMin.ValueChanged += new System.EventHandler(this.LambdaMax_ValueChanged);
			this.TimeMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 152);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 20);
			this.label7.Text = "LambdaMin";
			// 
			// LambdaMin
			// 
			this.LambdaMin.DecimalPlaces = 3;
			this.LambdaMin.Location = new System.Drawing.Point(96, 152);
			this.LambdaMin.Name = "LambdaMin";
			this.LambdaMin.Size = new System.Drawing.Size(72, 20);
			this.LambdaMin.ValueChanged += new System.EventHandler(this.LambdaMax_ValueChanged);
			this.LambdaMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 176);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 20);
			this.label8.Text = "TimeMax";
			// 
			// TimeMax
			// 
			this.TimeMax.DecimalPlaces = 2;
			this.TimeMax.Location = new System.Drawing.Point(96, 176);
			this.TimeMax.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.TimeMax.Name = "TimeMax";
			this.TimeMax.Size = new System.Drawing.Size(72, 20);
			this.TimeMax.ValueChanged += new System.EventHandler(this.LambdaMax_ValueChanged);
			this.TimeMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 200);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(88, 20);
			this.label9.Text = "LambdaMax";
			// 
			// LambdaMax
			// 
			this.LambdaMax.DecimalPlaces = 3;
			this.LambdaMax.Location = new System.Drawing.Point(96, 200);
			this.LambdaMax.Name = "LambdaMax";
			this.LambdaMax.Size = new System.Drawing.Size(72, 20);
			this.LambdaMax.ValueChanged += new System.EventHandler(this.LambdaMax_ValueChanged);
			this.LambdaMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 224);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(88, 20);
			this.label10.Text = "Car";
			// 
			// numCar
			// 
			this.numCar.Location = new System.Drawing.Point(96, 224);
			this.numCar.Name = "numCar";
			this.numCar.Size = new System.Drawing.Size(72, 20);
			this.numCar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 248);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(88, 20);
			this.label11.Text = "Doll";
			// 
			// numDoll
			// 
			this.numDoll.Location = new System.Drawing.Point(96, 248);
			this.numDoll.Name = "numDoll";
			this.numDoll.Size = new System.Drawing.Size(72, 20);
			this.numDoll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 272);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(88, 20);
			this.label12.Text = "KoefHeart";
			// 
			// numKoefHeart
			// 
			this.numKoefHeart.DecimalPlaces = 2;
			this.numKoefHeart.Location = new System.Drawing.Point(96, 272);
			this.numKoefHeart.Name = "numKoefHeart";
			this.numKoefHeart.Size = new System.Drawing.Size(72, 20);
			this.numKoefHeart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(8, 296);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(88, 20);
			this.label13.Text = "MashineType";
			// 
			// numMashineType
			// 
			this.numMashineType.Location = new System.Drawing.Point(96, 296);
			this.numMashineType.Name = "numMashineType";
			this.numMashineType.Size = new System.Drawing.Size(72, 20);
			this.numMashineType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 320);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(88, 20);
			this.label14.Text = "EnableCoffee";
			// 
			// numEnableCoffee
			// 
			this.numEnableCoffee.Location = new System.Drawing.Point(96, 320);
			this.numEnableCoffee.Name = "numEnableCoffee";
			this.numEnableCoffee.Size = new System.Drawing.Size(72, 20);
			this.numEnableCoffee.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(8, 344);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(88, 20);
			this.label15.Text = "TimeCoffee";
			// 
			// numTimeCoffee
			// 
			this.numTimeCoffee.Location = new System.Drawing.Point(96, 344);
			this.numTimeCoffee.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numTimeCoffee.Name = "numTimeCoffee";
			this.numTimeCoffee.Size = new System.Drawing.Size(72, 20);
			this.numTimeCoffee.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(8, 368);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(88, 20);
			this.label16.Text = "TimeTV";
			// 
			// numTimeTV
			// 
			this.numTimeTV.Location = new System.Drawing.Point(96, 368);
			this.numTimeTV.Maximum = new decimal(new int[] {10000, 0, 0, 0});
			this.numTimeTV.Name = "numTimeTV";
			this.numTimeTV.Size = new System.Drawing.Size(72, 20);
			this.numTimeTV.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// checkSveta
			// 
			this.checkSveta.Location = new System.Drawing.Point(184, 8);
			this.checkSveta.Name = "checkSveta";
			this.checkSveta.Size = new System.Drawing.Size(104, 24);
			this.checkSveta.Text = "Sveta";
			// 
			// checkLena
			// 
			this.checkLena.Location = new System.Drawing.Point(184, 32);
			this.checkLena.Name = "checkLena";
			this.checkLena.Size = new System.Drawing.Size(104, 24);
			this.checkLena.Text = "Lena";
			// 
			// checkTV
			// 
			this.checkTV.Location = new System.Drawing.Point(184, 56);
			this.checkTV.Name = "checkTV";
			this.checkTV.Size = new System.Drawing.Size(104, 24);
			this.checkTV.Text = "EnableTV";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(184, 80);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(64, 20);
			this.label17.Text = "ProbPair";
			// 
			// PairProb
			// 
			this.PairProb.DecimalPlaces = 2;
			this.PairProb.Location = new System.Drawing.Point(248, 80);
			this.PairProb.Name = "PairProb";
			this.PairProb.Size = new System.Drawing.Size(64, 20);
			this.PairProb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(184, 104);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(64, 20);
			this.label18.Text = "Pair_1_0";
			// 
			// Pair_1_0
			// 
			this.Pair_1_0.DecimalPlaces = 2;
			this.Pair_1_0.Location = new System.Drawing.Point(248, 104);
			this.Pair_1_0.Name = "Pair_1_0";
			this.Pair_1_0.Size = new System.Drawing.Size(64, 20);
			this.Pair_1_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(184, 128);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(64, 20);
			this.label19.Text = "Pair_0_1";
			// 
			// Pair_0_1
			// 
			this.Pair_0_1.DecimalPlaces = 2;
			this.Pair_0_1.Location = new System.Drawing.Point(248, 128);
			this.Pair_0_1.Name = "Pair_0_1";
			this.Pair_0_1.Size = new System.Drawing.Size(64, 20);
			this.Pair_0_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(184, 152);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(64, 20);
			this.label20.Text = "Pair_2_0";
			// 
			// Pair_2_0
			// 
			this.Pair_2_0.DecimalPlaces = 2;
			this.Pair_2_0.Location = new System.Drawing.Point(248, 152);
			this.Pair_2_0.Name = "Pair_2_0";
			this.Pair_2_0.Size = new System.Drawing.Size(64, 20);
			this.Pair_2_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(184, 176);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(64, 20);
			this.label21.Text = "Pair_0_2";
			// 
			// Pair_0_2
			// 
			this.Pair_0_2.DecimalPlaces = 2;
			this.Pair_0_2.Location = new System.Drawing.Point(248, 176);
			this.Pair_0_2.Name = "Pair_0_2";
			this.Pair_0_2.Size = new System.Drawing.Size(64, 20);
			this.Pair_0_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(184, 200);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(64, 20);
			this.label22.Text = "Pair_2_1";
			// 
			// Pair_2_1
			// 
			this.Pair_2_1.DecimalPlaces = 2;
			this.Pair_2_1.Location = new System.Drawing.Point(248, 200);
			this.Pair_2_1.Name = "Pair_2_1";
			this.Pair_2_1.Size = new System.Drawing.Size(64, 20);
			this.Pair_2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(184, 224);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(64, 20);
			this.label23.Text = "Pair_1_2";
			// 
			// Pair_1_2
			// 
			this.Pair_1_2.DecimalPlaces = 2;
			this.Pair_1_2.Location = new System.Drawing.Point(248, 224);
			this.Pair_1_2.Name = "Pair_1_2";
			this.Pair_1_2.Size = new System.Drawing.Size(64, 20);
			this.Pair_1_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(184, 248);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(64, 20);
			this.label24.Text = "Pair_1_1";
			// 
			// Pair_1_1
			// 
			this.Pair_1_1.DecimalPlaces = 2;
			this.Pair_1_1.Location = new System.Drawing.Point(248, 248);
			this.Pair_1_1.Name = "Pair_1_1";
			this.Pair_1_1.Size = new System.Drawing.Size(64, 20);
			this.Pair_1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(184, 272);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(64, 20);
			this.label25.Text = "Pair_2_2";
			// 
			// Pair_2_2
			// 
			this.Pair_2_2.DecimalPlaces = 2;
			this.Pair_2_2.Location = new System.Drawing.Point(248, 272);
			this.Pair_2_2.Name = "Pair_2_2";
			this.Pair_2_2.Size = new System.Drawing.Size(64, 20);
			this.Pair_2_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(184, 296);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(64, 20);
			this.label26.Text = "MulGift";
			// 
			// numMulGift
			// 
			this.numMulGift.DecimalPlaces = 2;
			this.numMulGift.Location = new System.Drawing.Point(248, 296);
			this.numMulGift.Name = "numMulGift";
			this.numMulGift.Size = new System.Drawing.Size(64, 20);
			this.numMulGift.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(328, 8);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(176, 20);
			this.label27.Text = "Gift 00-07: p, min, max";
			// 
			// numGift_P_00
			// 
			this.numGift_P_00.DecimalPlaces = 2;
			this.numGift_P_00.Location = new System.Drawing.Point(328, 32);
			this.numGift_P_00.Name = "numGift_P_00";
			this.numGift_P_00.Size = new System.Drawing.Size(56, 20);
			this.numGift_P_00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_min_00
			// 
			this.numGift_min_00.Location = new System.Drawing.Point(392, 32);
			this.numGift_min_00.Name = "numGift_min_00";
			this.numGift_min_00.Size = new System.Drawing.Size(48, 20);
			this.numGift_min_00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_max_00
			// 
			this.numGift_max_00.Location = new System.Drawing.Point(448, 32);
			this.numGift_max_00.Name = "numGift_max_00";
			this.numGift_max_00.Size = new System.Drawing.Size(48, 20);
			this.numGift_max_00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_P_01
			// 
			this.numGift_P_01.DecimalPlaces = 2;
			this.numGift_P_01.Location = new System.Drawing.Point(328, 56);
			this.numGift_P_01.Name = "numGift_P_01";
			this.numGift_P_01.Size = new System.Drawing.Size(56, 20);
			this.numGift_P_01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_min_01
			// 
			this.numGift_min_01.Location = new System.Drawing.Point(392, 56);
			this.numGift_min_01.Name = "numGift_min_01";
			this.numGift_min_01.Size = new System.Drawing.Size(48, 20);
			this.numGift_min_01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_max_01
			// 
			this.numGift_max_01.Location = new System.Drawing.Point(448, 56);
			this.numGift_max_01.Name = "numGift_max_01";
			this.numGift_max_01.Size = new System.Drawing.Size(48, 20);
			this.numGift_max_01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_P_02
			// 
			this.numGift_P_02.DecimalPlaces = 2;
			this.numGift_P_02.Location = new System.Drawing.Point(328, 80);
			this.numGift_P_02.Name = "numGift_P_02";
			this.numGift_P_02.Size = new System.Drawing.Size(56, 20);
			this.numGift_P_02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_min_02
			// 
			this.numGift_min_02.Location = new System.Drawing.Point(392, 80);
			this.numGift_min_02.Name = "numGift_min_02";
			this.numGift_min_02.Size = new System.Drawing.Size(48, 20);
			this.numGift_min_02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_max_02
			// 
			this.numGift_max_02.Location = new System.Drawing.Point(448, 80);
			this.numGift_max_02.Name = "numGift_max_02";
			this.numGift_max_02.Size = new System.Drawing.Size(48, 20);
			this.numGift_max_02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_P_03
			// 
			this.numGift_P_03.DecimalPlaces = 2;
			this.numGift_P_03.Location = new System.Drawing.Point(328, 104);
			this.numGift_P_03.Name = "numGift_P_03";
			this.numGift_P_03.Size = new System.Drawing.Size(56, 20);
			this.numGift_P_03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_min_03
			// 
			this.numGift_min_03.Location = new System.Drawing.Point(392, 104);
			this.numGift_min_03.Name = "numGift_min_03";
			this.numGift_min_03.Size = new System.Drawing.Size(48, 20);
			this.numGift_min_03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_max_03
			// 
			this.numGift_max_03.Location = new System.Drawing.Point(448, 104);
			this.numGift_max_03.Name = "numGift_max_03";
			this.numGift_max_03.Size = new System.Drawing.Size(48, 20);
			this.numGift_max_03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_P_04
			// 
			this.numGift_P_04.DecimalPlaces = 2;
			this.numGift_P_04.Location = new System.Drawing.Point(328, 128);
			this.numGift_P_04.Name = "numGift_P_04";
			this.numGift_P_04.Size = new System.Drawing.Size(56, 20);
			this.numGift_P_04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_min_04
			// 
			this.numGift_min_04.Location = new System.Drawing.Point(392, 128);
			this.numGift_min_04.Name = "numGift_min_04";
			this.numGift_min_04.Size = new System.Drawing.Size(48, 20);
			this.numGift_min_04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_max_04
			// 
			this.numGift_max_04.Location = new System.Drawing.Point(448, 128);
			this.numGift_max_04.Name = "numGift_max_04";
			this.numGift_max_04.Size = new System.Drawing.Size(48, 20);
			this.numGift_max_04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_P_05
			// 
			this.numGift_P_05.DecimalPlaces = 2;
			this.numGift_P_05.Location = new System.Drawing.Point(328, 152);
			this.numGift_P_05.Name = "numGift_P_05";
			this.numGift_P_05.Size = new System.Drawing.Size(56, 20);
			this.numGift_P_05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_min_05
			// 
			this.numGift_min_05.Location = new System.Drawing.Point(392, 152);
			this.numGift_min_05.Name = "numGift_min_05";
			this.numGift_min_05.Size = new System.Drawing.Size(48, 20);
			this.numGift_min_05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_max_05
			// 
			this.numGift_max_05.Location = new System.Drawing.Point(448, 152);
			this.numGift_max_05.Name = "numGift_max_05";
			this.numGift_max_05.Size = new System.Drawing.Size(48, 20);
			this.numGift_max_05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_P_06
			// 
			this.numGift_P_06.DecimalPlaces = 2;
			this.numGift_P_06.Location = new System.Drawing.Point(328, 176);
			this.numGift_P_06.Name = "numGift_P_06";
			this.numGift_P_06.Size = new System.Drawing.Size(56, 20);
			this.numGift_P_06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_min_06
			// 
			this.numGift_min_06.Location = new System.Drawing.Point(392, 176);
			this.numGift_min_06.Name = "numGift_min_06";
			this.numGift_min_06.Size = new System.Drawing.Size(48, 20);
			this.numGift_min_06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_max_06
			// 
			this.numGift_max_06.Location = new System.Drawing.Point(448, 176);
			this.numGift_max_06.Name = "numGift_max_06";
			this.numGift_max_06.Size = new System.Drawing.Size(48, 20);
			this.numGift_max_06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_P_07
			// 
			this.numGift_P_07.DecimalPlaces = 2;
			this.numGift_P_07.Location = new System.Drawing.Point(328, 200);
			this.numGift_P_07.Name = "numGift_P_07";
			this.numGift_P_07.Size = new System.Drawing.Size(56, 20);
			this.numGift_P_07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_min_07
			// 
			this.numGift_min_07.Location = new System.Drawing.Point(392, 200);
			this.numGift_min_07.Name = "numGift_min_07";
			this.numGift_min_07.Size = new System.Drawing.Size(48, 20);
			this.numGift_min_07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// numGift_max_07
			// 
			this.numGift_max_07.Location = new System.Drawing.Point(448, 200);
			this.numGift_max_07.Name = "numGift_max_07";
			this.numGift_max_07.Size = new System.Drawing.Size(48, 20);
			this.numGift_max_07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// BuyerTime
			// 
			this.BuyerTime.Location = new System.Drawing.Point(512, 8);
			this.BuyerTime.Name = "BuyerTime";
			this.BuyerTime.Size = new System.Drawing.Size(240, 264);
			// 
			// ListBuyer
			// 
			this.ListBuyer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader1, this.columnHeader2, this.columnHeader3});
			this.ListBuyer.FullRowSelect = true;
			this.ListBuyer.Location = new System.Drawing.Point(8, 8);
			this.ListBuyer.Name = "ListBuyer";
			this.ListBuyer.Size = new System.Drawing.Size(200, 176);
			this.ListBuyer.View = System.Windows.Forms.View.Details;
			this.ListBuyer.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Type";
			this.columnHeader1.Width = 56;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "P";
			this.columnHeader2.Width = 56;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "P_pair";
			this.columnHeader3.Width = 56;
			// 
			// BuyerType
			// 
			this.BuyerType.Location = new System.Drawing.Point(216, 8);
			this.BuyerType.Name = "BuyerType";
			this.BuyerType.Size = new System.Drawing.Size(120, 20);
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(216, 32);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(56, 20);
			this.label28.Text = "P";
			// 
			// BuyerProb
			// 
			this.BuyerProb.DecimalPlaces = 2;
			this.BuyerProb.Location = new System.Drawing.Point(272, 32);
			this.BuyerProb.Name = "BuyerProb";
			this.BuyerProb.Size = new System.Drawing.Size(64, 20);
			this.BuyerProb.ValueChanged += new System.EventHandler(this.BuyerProb_ValueChanged);
			this.BuyerProb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.BuyerProb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(216, 56);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(56, 20);
			this.label29.Text = "P_pair";
			// 
			// BuyerProbPair
			// 
			this.BuyerProbPair.DecimalPlaces = 2;
			this.BuyerProbPair.Location = new System.Drawing.Point(272, 56);
			this.BuyerProbPair.Name = "BuyerProbPair";
			this.BuyerProbPair.Size = new System.Drawing.Size(64, 20);
			this.BuyerProbPair.ValueChanged += new System.EventHandler(this.BuyerProbPair_ValueChanged);
			this.BuyerProbPair.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.BuyerProbPair.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(216, 88);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(56, 20);
			this.label30.Text = "Variant";
			// 
			// comboVariant
			// 
			this.comboVariant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboVariant.Location = new System.Drawing.Point(272, 88);
			this.comboVariant.Name = "comboVariant";
			this.comboVariant.Size = new System.Drawing.Size(64, 21);
			this.comboVariant.SelectedIndexChanged += new System.EventHandler(this.comboVariant_SelectedIndexChanged);
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(216, 112);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(56, 20);
			this.label31.Text = "p";
			// 
			// ProbVariant
			// 
			this.ProbVariant.DecimalPlaces = 2;
			this.ProbVariant.Location = new System.Drawing.Point(272, 112);
			this.ProbVariant.Name = "ProbVariant";
			this.ProbVariant.Size = new System.Drawing.Size(64, 20);
			this.ProbVariant.ValueChanged += new System.EventHandler(this.ProbVariant_ValueChanged);
			this.ProbVariant.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ProbVariant_KeyUp);
			this.ProbVariant.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// checkVariant
			// 
			this.checkVariant.Location = new System.Drawing.Point(216, 136);
			this.checkVariant.Name = "checkVariant";
			this.checkVariant.Size = new System.Drawing.Size(104, 24);
			this.checkVariant.Text = "Enable";
			this.checkVariant.CheckedChanged += new System.EventHandler(this.checkVariant_CheckedChanged);
			// 
			// listBox2
			// 
			this.listBox2.Location = new System.Drawing.Point(344, 8);
			this.listBox2.Name = "listBox2";
			this.listBox2.Size = new System.Drawing.Size(80, 95);
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(8, 192);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(56, 20);
			this.label32.Text = "p";
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(72, 192);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(56, 20);
			this.label33.Text = "p_a";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(136, 192);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(56, 20);
			this.label34.Text = "p_k";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(200, 192);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(56, 20);
			this.label35.Text = "p_ka";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(264, 192);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(56, 20);
			this.label36.Text = "p_aa";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(328, 192);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(56, 20);
			this.label37.Text = "p_kk";
			// 
			// num1_P
			// 
			this.num1_P.DecimalPlaces = 2;
			this.num1_P.Location = new System.Drawing.Point(8, 216);
			this.num1_P.Name = "num1_P";
			this.num1_P.Size = new System.Drawing.Size(56, 20);
			this.num1_P.ValueChanged += new System.EventHandler(this.num1_P_ValueChanged);
			this.num1_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num1_P.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num1_a
			// 
			this.num1_a.DecimalPlaces = 2;
			this.num1_a.Location = new System.Drawing.Point(72, 216);
			this.num1_a.Name = "num1_a";
			this.num1_a.Size = new System.Drawing.Size(56, 20);
			this.num1_a.ValueChanged += new System.EventHandler(this.num1_a_ValueChanged);
			this.num1_a.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num1_a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num1_k
			// 
			this.num1_k.DecimalPlaces = 2;
			this.num1_k.Location = new System.Drawing.Point(136, 216);
			this.num1_k.Name = "num1_k";
			this.num1_k.Size = new System.Drawing.Size(56, 20);
			this.num1_k.ValueChanged += new System.EventHandler(this.num1_k_ValueChanged);
			this.num1_k.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num1_k.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num1_ka
			// 
			this.num1_ka.DecimalPlaces = 2;
			this.num1_ka.Location = new System.Drawing.Point(200, 216);
			this.num1_ka.Name = "num1_ka";
			this.num1_ka.Size = new System.Drawing.Size(56, 20);
			this.num1_ka.ValueChanged += new System.EventHandler(this.num1_ka_ValueChanged);
			this.num1_ka.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num1_ka.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num1_aa
			// 
			this.num1_aa.DecimalPlaces = 2;
			this.num1_aa.Location = new System.Drawing.Point(264, 216);
			this.num1_aa.Name = "num1_aa";
			this.num1_aa.Size = new System.Drawing.Size(56, 20);
			this.num1_aa.ValueChanged += new System.EventHandler(this.num1_aa_ValueChanged);
			this.num1_aa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num1_aa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num1_kk
			// 
			this.num1_kk.DecimalPlaces = 2;
			this.num1_kk.Location = new System.Drawing.Point(328, 216);
			this.num1_kk.Name = "num1_kk";
			this.num1_kk.Size = new System.Drawing.Size(56, 20);
			this.num1_kk.ValueChanged += new System.EventHandler(this.num1_kk_ValueChanged);
			this.num1_kk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num1_kk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num2_P
			// 
			this.num2_P.DecimalPlaces = 2;
			this.num2_P.Location = new System.Drawing.Point(8, 240);
			this.num2_P.Name = "num2_P";
			this.num2_P.Size = new System.Drawing.Size(56, 20);
			this.num2_P.ValueChanged += new System.EventHandler(this.num2_P_ValueChanged);
			this.num2_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num2_P.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num2_a
			// 
			this.num2_a.DecimalPlaces = 2;
			this.num2_a.Location = new System.Drawing.Point(72, 240);
			this.num2_a.Name = "num2_a";
			this.num2_a.Size = new System.Drawing.Size(56, 20);
			this.num2_a.ValueChanged += new System.EventHandler(this.num2_a_ValueChanged);
			this.num2_a.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num2_a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num2_k
			// 
			this.num2_k.DecimalPlaces = 2;
			this.num2_k.Location = new System.Drawing.Point(136, 240);
			this.num2_k.Name = "num2_k";
			this.num2_k.Size = new System.Drawing.Size(56, 20);
			this.num2_k.ValueChanged += new System.EventHandler(this.num2_k_ValueChanged);
			this.num2_k.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num2_k.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num2_ka
			// 
			this.num2_ka.DecimalPlaces = 2;
			this.num2_ka.Location = new System.Drawing.Point(200, 240);
			this.num2_ka.Name = "num2_ka";
			this.num2_ka.Size = new System.Drawing.Size(56, 20);
			this.num2_ka.ValueChanged += new System.EventHandler(this.num2_ka_ValueChanged);
			this.num2_ka.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num2_ka.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num2_aa
			// 
			this.num2_aa.DecimalPlaces = 2;
			this.num2_aa.Location = new System.Drawing.Point(264, 240);
			this.num2_aa.Name = "num2_aa";
			this.num2_aa.Size = new System.Drawing.Size(56, 20);
			this.num2_aa.ValueChanged += new System.EventHandler(this.num2_aa_ValueChanged);
			this.num2_aa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num2_aa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num2_kk
			// 
			this.num2_kk.DecimalPlaces = 2;
			this.num2_kk.Location = new System.Drawing.Point(328, 240);
			this.num2_kk.Name = "num2_kk";
			this.num2_kk.Size = new System.Drawing.Size(56, 20);
			this.num2_kk.ValueChanged += new System.EventHandler(this.num2_kk_ValueChanged);
			this.num2_kk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num2_kk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num3_P
			// 
			this.num3_P.DecimalPlaces = 2;
			this.num3_P.Location = new System.Drawing.Point(8, 264);
			this.num3_P.Name = "num3_P";
			this.num3_P.Size = new System.Drawing.Size(56, 20);
			this.num3_P.ValueChanged += new System.EventHandler(this.num3_P_ValueChanged);
			this.num3_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num3_P.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num3_a
			// 
			this.num3_a.DecimalPlaces = 2;
			this.num3_a.Location = new System.Drawing.Point(72, 264);
			this.num3_a.Name = "num3_a";
			this.num3_a.Size = new System.Drawing.Size(56, 20);
			this.num3_a.ValueChanged += new System.EventHandler(this.num3_a_ValueChanged);
			this.num3_a.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num3_a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num3_k
			// 
			this.num3_k.DecimalPlaces = 2;
			this.num3_k.Location = new System.Drawing.Point(136, 264);
			this.num3_k.Name = "num3_k";
			this.num3_k.Size = new System.Drawing.Size(56, 20);
			this.num3_k.ValueChanged += new System.EventHandler(this.num3_k_ValueChanged);
			this.num3_k.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num3_k.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num3_ka
			// 
			this.num3_ka.DecimalPlaces = 2;
			this.num3_ka.Location = new System.Drawing.Point(200, 264);
			this.num3_ka.Name = "num3_ka";
			this.num3_ka.Size = new System.Drawing.Size(56, 20);
			this.num3_ka.ValueChanged += new System.EventHandler(this.num3_ka_ValueChanged);
			this.num3_ka.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num3_ka.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num3_aa
			// 
			this.num3_aa.DecimalPlaces = 2;
			this.num3_aa.Location = new System.Drawing.Point(264, 264);
			this.num3_aa.Name = "num3_aa";
			this.num3_aa.Size = new System.Drawing.Size(56, 20);
			this.num3_aa.ValueChanged += new System.EventHandler(this.num3_aa_ValueChanged);
			this.num3_aa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num3_aa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num3_kk
			// 
			this.num3_kk.DecimalPlaces = 2;
			this.num3_kk.Location = new System.Drawing.Point(328, 264);
			this.num3_kk.Name = "num3_kk";
			this.num3_kk.Size = new System.Drawing.Size(56, 20);
			this.num3_kk.ValueChanged += new System.EventHandler(this.num3_kk_ValueChanged);
			this.num3_kk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num3_kk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num4_P
			// 
			this.num4_P.DecimalPlaces = 2;
			this.num4_P.Location = new System.Drawing.Point(8, 288);
			this.num4_P.Name = "num4_P";
			this.num4_P.Size = new System.Drawing.Size(56, 20);
			this.num4_P.ValueChanged += new System.EventHandler(this.num4_P_ValueChanged);
			this.num4_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num4_P.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num4_a
			// 
			this.num4_a.DecimalPlaces = 2;
			this.num4_a.Location = new System.Drawing.Point(72, 288);
			this.num4_a.Name = "num4_a";
			this.num4_a.Size = new System.Drawing.Size(56, 20);
			this.num4_a.ValueChanged += new System.EventHandler(this.num4_a_ValueChanged);
			this.num4_a.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num4_a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num4_k
			// 
			this.num4_k.DecimalPlaces = 2;
			this.num4_k.Location = new System.Drawing.Point(136, 288);
			this.num4_k.Name = "num4_k";
			this.num4_k.Size = new System.Drawing.Size(56, 20);
			this.num4_k.ValueChanged += new System.EventHandler(this.num4_k_ValueChanged);
			this.num4_k.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num4_k.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num4_ka
			// 
			this.num4_ka.DecimalPlaces = 2;
			this.num4_ka.Location = new System.Drawing.Point(200, 288);
			this.num4_ka.Name = "num4_ka";
			this.num4_ka.Size = new System.Drawing.Size(56, 20);
			this.num4_ka.ValueChanged += new System.EventHandler(this.num4_ka_ValueChanged);
			this.num4_ka.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num4_ka.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num4_aa
			// 
			this.num4_aa.DecimalPlaces = 2;
			this.num4_aa.Location = new System.Drawing.Point(264, 288);
			this.num4_aa.Name = "num4_aa";
			this.num4_aa.Size = new System.Drawing.Size(56, 20);
			this.num4_aa.ValueChanged += new System.EventHandler(this.num4_aa_ValueChanged);
			this.num4_aa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num4_aa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num4_kk
			// 
			this.num4_kk.DecimalPlaces = 2;
			this.num4_kk.Location = new System.Drawing.Point(328, 288);
			this.num4_kk.Name = "num4_kk";
			this.num4_kk.Size = new System.Drawing.Size(56, 20);
			this.num4_kk.ValueChanged += new System.EventHandler(this.num4_kk_ValueChanged);
			this.num4_kk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num4_kk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num5_P
			// 
			this.num5_P.DecimalPlaces = 2;
			this.num5_P.Location = new System.Drawing.Point(8, 312);
			this.num5_P.Name = "num5_P";
			this.num5_P.Size = new System.Drawing.Size(56, 20);
			this.num5_P.ValueChanged += new System.EventHandler(this.num5_P_ValueChanged);
			this.num5_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num5_P.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num5_a
			// 
			this.num5_a.DecimalPlaces = 2;
			this.num5_a.Location = new System.Drawing.Point(72, 312);
			this.num5_a.Name = "num5_a";
			this.num5_a.Size = new System.Drawing.Size(56, 20);
			this.num5_a.ValueChanged += new System.EventHandler(this.num5_a_ValueChanged);
			this.num5_a.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num5_a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num5_k
			// 
			this.num5_k.DecimalPlaces = 2;
			this.num5_k.Location = new System.Drawing.Point(136, 312);
			this.num5_k.Name = "num5_k";
			this.num5_k.Size = new System.Drawing.Size(56, 20);
			this.num5_k.ValueChanged += new System.EventHandler(this.num5_k_ValueChanged);
			this.num5_k.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num5_k.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num5_ka
			// 
			this.num5_ka.DecimalPlaces = 2;
			this.num5_ka.Location = new System.Drawing.Point(200, 312);
			this.num5_ka.Name = "num5_ka";
			this.num5_ka.Size = new System.Drawing.Size(56, 20);
			this.num5_ka.ValueChanged += new System.EventHandler(this.num5_ka_ValueChanged);
			this.num5_ka.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num5_ka.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num5_aa
			// 
			this.num5_aa.DecimalPlaces = 2;
			this.num5_aa.Location = new System.Drawing.Point(264, 312);
			this.num5_aa.Name = "num5_aa";
			this.num5_aa.Size = new System.Drawing.Size(56, 20);
			this.num5_aa.ValueChanged += new System.EventHandler(this.num5_aa_ValueChanged);
			this.num5_aa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num5_aa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num5_kk
			// 
			this.num5_kk.DecimalPlaces = 2;
			this.num5_kk.Location = new System.Drawing.Point(328, 312);
			this.num5_kk.Name = "num5_kk";
			this.num5_kk.Size = new System.Drawing.Size(56, 20);
			this.num5_kk.ValueChanged += new System.EventHandler(this.num5_kk_ValueChanged);
			this.num5_kk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num5_kk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num6_P
			// 
			this.num6_P.DecimalPlaces = 2;
			this.num6_P.Location = new System.Drawing.Point(8, 336);
			this.num6_P.Name = "num6_P";
			this.num6_P.Size = new System.Drawing.Size(56, 20);
			this.num6_P.ValueChanged += new System.EventHandler(this.num6_P_ValueChanged);
			this.num6_P.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num6_P.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num6_a
			// 
			this.num6_a.DecimalPlaces = 2;
			this.num6_a.Location = new System.Drawing.Point(72, 336);
			this.num6_a.Name = "num6_a";
			this.num6_a.Size = new System.Drawing.Size(56, 20);
			this.num6_a.ValueChanged += new System.EventHandler(this.num6_a_ValueChanged);
			this.num6_a.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num6_a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num6_k
			// 
			this.num6_k.DecimalPlaces = 2;
			this.num6_k.Location = new System.Drawing.Point(136, 336);
			this.num6_k.Name = "num6_k";
			this.num6_k.Size = new System.Drawing.Size(56, 20);
			this.num6_k.ValueChanged += new System.EventHandler(this.num6_k_ValueChanged);
			this.num6_k.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num6_k.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num6_ka
			// 
			this.num6_ka.DecimalPlaces = 2;
			this.num6_ka.Location = new System.Drawing.Point(200, 336);
			this.num6_ka.Name = "num6_ka";
			this.num6_ka.Size = new System.Drawing.Size(56, 20);
			this.num6_ka.ValueChanged += new System.EventHandler(this.num6_ka_ValueChanged);
			this.num6_ka.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num6_ka.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num6_aa
			// 
			this.num6_aa.DecimalPlaces = 2;
			this.num6_aa.Location = new System.Drawing.Point(264, 336);
			this.num6_aa.Name = "num6_aa";
			this.num6_aa.Size = new System.Drawing.Size(56, 20);
			this.num6_aa.ValueChanged += new System.EventHandler(this.num6_aa_ValueChanged);
			this.num6_aa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num6_aa.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// num6_kk
			// 
			this.num6_kk.DecimalPlaces = 2;
			this.num6_kk.Location = new System.Drawing.Point(328, 336);
			this.num6_kk.Name = "num6_kk";
			this.num6_kk.Size = new System.Drawing.Size(56, 20);
			this.num6_kk.ValueChanged += new System.EventHandler(this.num6_kk_ValueChanged);
			this.num6_kk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.num6_kk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Suit0
			// 
			this.Suit0.Location = new System.Drawing.Point(440, 8);
			this.Suit0.Name = "Suit0";
			this.Suit0.Size = new System.Drawing.Size(144, 20);
			// 
			// PSuit0
			// 
			this.PSuit0.DecimalPlaces = 2;
			this.PSuit0.Location = new System.Drawing.Point(584, 8);
			this.PSuit0.Name = "PSuit0";
			this.PSuit0.Size = new System.Drawing.Size(64, 20);
			this.PSuit0.ValueChanged += new System.EventHandler(this.PSuit0_ValueChanged);
			this.PSuit0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PSuit0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Suit1
			// 
			this.Suit1.Location = new System.Drawing.Point(440, 32);
			this.Suit1.Name = "Suit1";
			this.Suit1.Size = new System.Drawing.Size(144, 20);
			// 
			// PSuit1
			// 
			this.PSuit1.DecimalPlaces = 2;
			this.PSuit1.Location = new System.Drawing.Point(584, 32);
			this.PSuit1.Name = "PSuit1";
			this.PSuit1.Size = new System.Drawing.Size(64, 20);
			this.PSuit1.ValueChanged += new System.EventHandler(this.PSuit1_ValueChanged);
			this.PSuit1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PSuit1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Suit2
			// 
			this.Suit2.Location = new System.Drawing.Point(440, 56);
			this.Suit2.Name = "Suit2";
			this.Suit2.Size = new System.Drawing.Size(144, 20);
			// 
			// PSuit2
			// 
			this.PSuit2.DecimalPlaces = 2;
			this.PSuit2.Location = new System.Drawing.Point(584, 56);
			this.PSuit2.Name = "PSuit2";
			this.PSuit2.Size = new System.Drawing.Size(64, 20);
			this.PSuit2.ValueChanged += new System.EventHandler(this.PSuit2_ValueChanged);
			this.PSuit2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PSuit2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Suit3
			// 
			this.Suit3.Location = new System.Drawing.Point(440, 80);
			this.Suit3.Name = "Suit3";
			this.Suit3.Size = new System.Drawing.Size(144, 20);
			// 
			// PSuit3
			// 
			this.PSuit3.DecimalPlaces = 2;
			this.PSuit3.Location = new System.Drawing.Point(584, 80);
			this.PSuit3.Name = "PSuit3";
			this.PSuit3.Size = new System.Drawing.Size(64, 20);
			this.PSuit3.ValueChanged += new System.EventHandler(this.PSuit3_ValueChanged);
			this.PSuit3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PSuit3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Suit4
			// 
			this.Suit4.Location = new System.Drawing.Point(440, 104);
			this.Suit4.Name = "Suit4";
			this.Suit4.Size = new System.Drawing.Size(144, 20);
			// 
			// PSuit4
			// 
			this.PSuit4.DecimalPlaces = 2;
			this.PSuit4.Location = new System.Drawing.Point(584, 104);
			this.PSuit4.Name = "PSuit4";
			this.PSuit4.Size = new System.Drawing.Size(64, 20);
			this.PSuit4.ValueChanged += new System.EventHandler(this.PSuit4_ValueChanged);
			this.PSuit4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PSuit4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Suit5
			// 
			this.Suit5.Location = new System.Drawing.Point(440, 128);
			this.Suit5.Name = "Suit5";
			this.Suit5.Size = new System.Drawing.Size(144, 20);
			// 
			// PSuit5
			// 
			this.PSuit5.DecimalPlaces = 2;
			this.PSuit5.Location = new System.Drawing.Point(584, 128);
			this.PSuit5.Name = "PSuit5";
			this.PSuit5.Size = new System.Drawing.Size(64, 20);
			this.PSuit5.ValueChanged += new System.EventHandler(this.PSuit5_ValueChanged);
			this.PSuit5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PSuit5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Acs0
			// 
			this.Acs0.Location = new System.Drawing.Point(440, 168);
			this.Acs0.Name = "Acs0";
			this.Acs0.Size = new System.Drawing.Size(144, 20);
			// 
			// PAcs0
			// 
			this.PAcs0.DecimalPlaces = 2;
			this.PAcs0.Location = new System.Drawing.Point(584, 168);
			this.PAcs0.Name = "PAcs0";
			this.PAcs0.Size = new System.Drawing.Size(64, 20);
			this.PAcs0.ValueChanged += new System.EventHandler(this.PAcs0_ValueChanged);
			this.PAcs0.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PAcs0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Acs1
			// 
			this.Acs1.Location = new System.Drawing.Point(440, 192);
			this.Acs1.Name = "Acs1";
			this.Acs1.Size = new System.Drawing.Size(144, 20);
			// 
			// PAcs1
			// 
			this.PAcs1.DecimalPlaces = 2;
			this.PAcs1.Location = new System.Drawing.Point(584, 192);
			this.PAcs1.Name = "PAcs1";
			this.PAcs1.Size = new System.Drawing.Size(64, 20);
			this.PAcs1.ValueChanged += new System.EventHandler(this.PAcs1_ValueChanged);
			this.PAcs1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PAcs1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Acs2
			// 
			this.Acs2.Location = new System.Drawing.Point(440, 216);
			this.Acs2.Name = "Acs2";
			this.Acs2.Size = new System.Drawing.Size(144, 20);
			// 
			// PAcs2
			// 
			this.PAcs2.DecimalPlaces = 2;
			this.PAcs2.Location = new System.Drawing.Point(584, 216);
			this.PAcs2.Name = "PAcs2";
			this.PAcs2.Size = new System.Drawing.Size(64, 20);
			this.PAcs2.ValueChanged += new System.EventHandler(this.PAcs2_ValueChanged);
			this.PAcs2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PAcs2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Acs3
			// 
			this.Acs3.Location = new System.Drawing.Point(440, 240);
			this.Acs3.Name = "Acs3";
			this.Acs3.Size = new System.Drawing.Size(144, 20);
			// 
			// PAcs3
			// 
			this.PAcs3.DecimalPlaces = 2;
			this.PAcs3.Location = new System.Drawing.Point(584, 240);
			this.PAcs3.Name = "PAcs3";
			this.PAcs3.Size = new System.Drawing.Size(64, 20);
			this.PAcs3.ValueChanged += new System.EventHandler(this.PAcs3_ValueChanged);
			this.PAcs3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PAcs3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Acs4
			// 
			this.Acs4.Location = new System.Drawing.Point(440, 264);
			this.Acs4.Name = "Acs4";
			this.Acs4.Size = new System.Drawing.Size(144, 20);
			// 
			// PAcs4
			// 
			this.PAcs4.DecimalPlaces = 2;
			this.PAcs4.Location = new System.Drawing.Point(584, 264);
			this.PAcs4.Name = "PAcs4";
			this.PAcs4.Size = new System.Drawing.Size(64, 20);
			this.PAcs4.ValueChanged += new System.EventHandler(this.PAcs4_ValueChanged);
			this.PAcs4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PAcs4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// Acs5
			// 
			this.Acs5.Location = new System.Drawing.Point(440, 288);
			this.Acs5.Name = "Acs5";
			this.Acs5.Size = new System.Drawing.Size(144, 20);
			// 
			// PAcs5
			// 
			this.PAcs5.DecimalPlaces = 2;
			this.PAcs5.Location = new System.Drawing.Point(584, 288);
			this.PAcs5.Name = "PAcs5";
			this.PAcs5.Size = new System.Drawing.Size(64, 20);
			this.PAcs5.ValueChanged += new System.EventHandler(this.PAcs5_ValueChanged);
			this.PAcs5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown29_KeyUp);
			this.PAcs5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// SuitEnable
			// 
			this.SuitEnable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader4, this.columnHeader5});
			this.SuitEnable.FullRowSelect = true;
			this.SuitEnable.LabelEdit = true;
			this.SuitEnable.Location = new System.Drawing.Point(8, 8);
			this.SuitEnable.Name = "SuitEnable";
			this.SuitEnable.Size = new System.Drawing.Size(232, 440);
			this.SuitEnable.View = System.Windows.Forms.View.Details;
			this.SuitEnable.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.SuitEnable_AfterLabelEdit);
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Machine";
			this.columnHeader4.Width = 56;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Suit";
			this.columnHeader5.Width = 150;
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(248, 8);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(160, 82);
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(248, 96);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(64, 20);
			this.label38.Text = "Rulon";
			// 
			// Rulon0
			// 
			this.Rulon0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Rulon0.Location = new System.Drawing.Point(248, 120);
			this.Rulon0.Name = "Rulon0";
			this.Rulon0.Size = new System.Drawing.Size(64, 21);
			this.Rulon0.SelectedIndexChanged += new System.EventHandler(this.Rulon3_SelectedIndexChanged);
			// 
			// Rulon1
			// 
			this.Rulon1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Rulon1.Location = new System.Drawing.Point(248, 144);
			this.Rulon1.Name = "Rulon1";
			this.Rulon1.Size = new System.Drawing.Size(64, 21);
			this.Rulon1.SelectedIndexChanged += new System.EventHandler(this.Rulon3_SelectedIndexChanged);
			// 
			// Rulon2
			// 
			this.Rulon2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Rulon2.Location = new System.Drawing.Point(248, 168);
			this.Rulon2.Name = "Rulon2";
			this.Rulon2.Size = new System.Drawing.Size(64, 21);
			this.Rulon2.SelectedIndexChanged += new System.EventHandler(this.Rulon3_SelectedIndexChanged);
			// 
			// Rulon3
			// 
			this.Rulon3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Rulon3.Location = new System.Drawing.Point(248, 192);
			this.Rulon3.Name = "Rulon3";
			this.Rulon3.Size = new System.Drawing.Size(64, 21);
			this.Rulon3.SelectedIndexChanged += new System.EventHandler(this.Rulon3_SelectedIndexChanged);
			// 
			// Rulon4
			// 
			this.Rulon4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Rulon4.Location = new System.Drawing.Point(248, 216);
			this.Rulon4.Name = "Rulon4";
			this.Rulon4.Size = new System.Drawing.Size(64, 21);
			this.Rulon4.SelectedIndexChanged += new System.EventHandler(this.Rulon3_SelectedIndexChanged);
			// 
			// Rulon5
			// 
			this.Rulon5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Rulon5.Location = new System.Drawing.Point(248, 240);
			this.Rulon5.Name = "Rulon5";
			this.Rulon5.Size = new System.Drawing.Size(64, 21);
			this.Rulon5.SelectedIndexChanged += new System.EventHandler(this.Rulon3_SelectedIndexChanged);
			// 
			// RollEnable
			// 
			this.RollEnable.Location = new System.Drawing.Point(320, 120);
			this.RollEnable.Name = "RollEnable";
			this.RollEnable.Size = new System.Drawing.Size(88, 94);
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(248, 272);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(64, 20);
			this.label39.Text = "Buyer";
			// 
			// comboBuyerRoll
			// 
			this.comboBuyerRoll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBuyerRoll.Location = new System.Drawing.Point(320, 272);
			this.comboBuyerRoll.Name = "comboBuyerRoll";
			this.comboBuyerRoll.Size = new System.Drawing.Size(88, 21);
			this.comboBuyerRoll.Click += new System.EventHandler(this.comboBuyerRoll_Click);
			this.comboBuyerRoll.SelectedIndexChanged += new System.EventHandler(this.comboBuyerRoll_SelectedIndexChanged);
			// 
			// Accessory
			// 
			this.Accessory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader6, this.columnHeader7});
			this.Accessory.FullRowSelect = true;
			this.Accessory.LabelEdit = true;
			this.Accessory.Location = new System.Drawing.Point(416, 8);
			this.Accessory.Name = "Accessory";
			this.Accessory.Size = new System.Drawing.Size(176, 440);
			this.Accessory.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Slot";
			this.columnHeader6.Width = 40;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Accessory";
			this.columnHeader7.Width = 120;
			// 
			// Chairs
			// 
			this.Chairs.Location = new System.Drawing.Point(600, 8);
			this.Chairs.Name = "Chairs";
			this.Chairs.Size = new System.Drawing.Size(152, 440);
			// 
			// comboComing
			// 
			this.comboComing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboComing.Location = new System.Drawing.Point(8, 8);
			this.comboComing.Name = "comboComing";
			this.comboComing.Size = new System.Drawing.Size(64, 21);
			this.comboComing.SelectedIndexChanged += new System.EventHandler(this.comboComing_SelectedIndexChanged);
			// 
			// checkComing
			// 
			this.checkComing.Location = new System.Drawing.Point(80, 8);
			this.checkComing.Name = "checkComing";
			this.checkComing.Size = new System.Drawing.Size(80, 24);
			this.checkComing.Text = "Default";
			this.checkComing.CheckedChanged += new System.EventHandler(this.checkComing_CheckedChanged);
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(168, 10);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(48, 20);
			this.label40.Text = "P_pair";
			// 
			// numPairComing
			// 
			this.numPairComing.DecimalPlaces = 2;
			this.numPairComing.Location = new System.Drawing.Point(216, 8);
			this.numPairComing.Name = "numPairComing";
			this.numPairComing.Size = new System.Drawing.Size(64, 20);
			this.numPairComing.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numPairComing.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numPairComing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(8, 40);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(56, 20);
			this.label41.Text = "00";
			// 
			// numComing_00
			// 
			this.numComing_00.DecimalPlaces = 2;
			this.numComing_00.Location = new System.Drawing.Point(8, 64);
			this.numComing_00.Name = "numComing_00";
			this.numComing_00.Size = new System.Drawing.Size(56, 20);
			this.numComing_00.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numComing_00.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numComing_00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(72, 40);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(56, 20);
			this.label42.Text = "01";
			// 
			// numComing_01
			// 
			this.numComing_01.DecimalPlaces = 2;
			this.numComing_01.Location = new System.Drawing.Point(72, 64);
			this.numComing_01.Name = "numComing_01";
			this.numComing_01.Size = new System.Drawing.Size(56, 20);
			this.numComing_01.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numComing_01.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numComing_01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(136, 40);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(56, 20);
			this.label43.Text = "02";
			// 
			// numComing_02
			// 
			this.numComing_02.DecimalPlaces = 2;
			this.numComing_02.Location = new System.Drawing.Point(136, 64);
			this.numComing_02.Name = "numComing_02";
			this.numComing_02.Size = new System.Drawing.Size(56, 20);
			this.numComing_02.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numComing_02.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numComing_02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(200, 40);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(56, 20);
			this.label44.Text = "03";
			// 
			// numComing_03
			// 
			this.numComing_03.DecimalPlaces = 2;
			this.numComing_03.Location = new System.Drawing.Point(200, 64);
			this.numComing_03.Name = "numComing_03";
			this.numComing_03.Size = new System.Drawing.Size(56, 20);
			this.numComing_03.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numComing_03.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numComing_03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(264, 40);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(56, 20);
			this.label45.Text = "04";
			// 
			// numComing_04
			// 
			this.numComing_04.DecimalPlaces = 2;
			this.numComing_04.Location = new System.Drawing.Point(264, 64);
			this.numComing_04.Name = "numComing_04";
			this.numComing_04.Size = new System.Drawing.Size(56, 20);
			this.numComing_04.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numComing_04.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numComing_04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(328, 40);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(56, 20);
			this.label46.Text = "05";
			// 
			// numComing_05
			// 
			this.numComing_05.DecimalPlaces = 2;
			this.numComing_05.Location = new System.Drawing.Point(328, 64);
			this.numComing_05.Name = "numComing_05";
			this.numComing_05.Size = new System.Drawing.Size(56, 20);
			this.numComing_05.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numComing_05.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numComing_05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(392, 40);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(56, 20);
			this.label47.Text = "06";
			// 
			// numComing_06
			// 
			this.numComing_06.DecimalPlaces = 2;
			this.numComing_06.Location = new System.Drawing.Point(392, 64);
			this.numComing_06.Name = "numComing_06";
			this.numComing_06.Size = new System.Drawing.Size(56, 20);
			this.numComing_06.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numComing_06.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numComing_06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(456, 40);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(56, 20);
			this.label48.Text = "07";
			// 
			// numComing_07
			// 
			this.numComing_07.DecimalPlaces = 2;
			this.numComing_07.Location = new System.Drawing.Point(456, 64);
			this.numComing_07.Name = "numComing_07";
			this.numComing_07.Size = new System.Drawing.Size(56, 20);
			this.numComing_07.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numComing_07.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numComing_07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(520, 40);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(56, 20);
			this.label49.Text = "08";
			// 
			// numComing_08
			// 
			this.numComing_08.DecimalPlaces = 2;
			this.numComing_08.Location = new System.Drawing.Point(520, 64);
			this.numComing_08.Name = "numComing_08";
			this.numComing_08.Size = new System.Drawing.Size(56, 20);
			this.numComing_08.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numComing_08.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numComing_08.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(584, 40);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(56, 20);
			this.label50.Text = "11";
			// 
			// numComing_11
			// 
			this.numComing_11.DecimalPlaces = 2;
			this.numComing_11.Location = new System.Drawing.Point(584, 64);
			this.numComing_11.Name = "numComing_11";
			this.numComing_11.Size = new System.Drawing.Size(56, 20);
			this.numComing_11.ValueChanged += new System.EventHandler(this.numComing_08_ValueChanged);
			this.numComing_11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numComing_08_KeyUp);
			this.numComing_11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PAcs5_MouseDown);
			// 
			// listComing
			// 
			this.listComing.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this.columnHeader8, this.columnHeader9, this.columnHeader10, this.columnHeader11, this.columnHeader12, this.columnHeader13, this.columnHeader14, this.columnHeader15, this.columnHeader16, this.columnHeader17, this.columnHeader18, this.columnHeader19, this.columnHeader20, this.columnHeader21});
			this.listComing.Location = new System.Drawing.Point(8, 96);
			this.listComing.Name = "listComing";
			this.listComing.Size = new System.Drawing.Size(744, 360);
			this.listComing.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "N";
			this.columnHeader8.Width = 40;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "P_pair";
			this.columnHeader9.Width = 50;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "00";
			this.columnHeader10.Width = 50;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "01";
			this.columnHeader11.Width = 50;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "02";
			this.columnHeader12.Width = 50;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "03";
			this.columnHeader13.Width = 50;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "04";
			this.columnHeader14.Width = 50;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "05";
			this.columnHeader15.Width = 50;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "06";
			this.columnHeader16.Width = 50;
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = "07";
			this.columnHeader17.Width = 50;
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "08";
			this.columnHeader18.Width = 50;
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "09";
			this.columnHeader19.Width = 50;
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = "10";
			this.columnHeader20.Width = 50;
			// 
			// columnHeader21
			// 
			this.columnHeader21.Text = "11";
			this.columnHeader21.Width = 50;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.numPrecalc);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.TimeLevel);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.Money);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.MoneyExpert);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.PauseBuyer);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.TimeMin);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.LambdaMin);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.TimeMax);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.LambdaMax);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.numCar);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.numDoll);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.numKoefHeart);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.numMashineType);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.numEnableCoffee);
			this.tabPage1.Controls.Add(this.label15);
			this.tabPage1.Controls.Add(this.numTimeCoffee);
			this.tabPage1.Controls.Add(this.label16);
			this.tabPage1.Controls.Add(this.numTimeTV);
			this.tabPage1.Controls.Add(this.checkSveta);
			this.tabPage1.Controls.Add(this.checkLena);
			this.tabPage1.Controls.Add(this.checkTV);
			this.tabPage1.Controls.Add(this.label17);
			this.tabPage1.Controls.Add(this.PairProb);
			this.tabPage1.Controls.Add(this.label18);
			this.tabPage1.Controls.Add(this.Pair_1_0);
			this.tabPage1.Controls.Add(this.label19);
			this.tabPage1.Controls.Add(this.Pair_0_1);
			this.tabPage1.Controls.Add(this.label20);
			this.tabPage1.Controls.Add(this.Pair_2_0);
			this.tabPage1.Controls.Add(this.label21);
			this.tabPage1.Controls.Add(this.Pair_0_2);
			this.tabPage1.Controls.Add(this.label22);
			this.tabPage1.Controls.Add(this.Pair_2_1);
			this.tabPage1.Controls.Add(this.label23);
			this.tabPage1.Controls.Add(this.Pair_1_2);
			this.tabPage1.Controls.Add(this.label24);
			this.tabPage1.Controls.Add(this.Pair_1_1);
			this.tabPage1.Controls.Add(this.label25);
			this.tabPage1.Controls.Add(this.Pair_2_2);
			this.tabPage1.Controls.Add(this.label26);
			this.tabPage1.Controls.Add(this.numMulGift);
			this.tabPage1.Controls.Add(this.label27);
			this.tabPage1.Controls.Add(this.numGift_P_00);
			this.tabPage1.Controls.Add(this.numGift_min_00);
			this.tabPage1.Controls.Add(this.numGift_max_00);
			this.tabPage1.Controls.Add(this.numGift_P_01);
			this.tabPage1.Controls.Add(this.numGift_min_01);
			this.tabPage1.Controls.Add(this.numGift_max_01);
			this.tabPage1.Controls.Add(this.numGift_P_02);
			this.tabPage1.Controls.Add(this.numGift_min_02);
			this.tabPage1.Controls.Add(this.numGift_max_02);
			this.tabPage1.Controls.Add(this.numGift_P_03);
			this.tabPage1.Controls.Add(this.numGift_min_03);
			this.tabPage1.Controls.Add(this.numGift_max_03);
			this.tabPage1.Controls.Add(this.numGift_P_04);
			this.tabPage1.Controls.Add(this.numGift_min_04);
			this.tabPage1.Controls.Add(this.numGift_max_04);
			this.tabPage1.Controls.Add(this.numGift_P_05);
			this.tabPage1.Controls.Add(this.numGift_min_05);
			this.tabPage1.Controls.Add(this.numGift_max_05);
			this.tabPage1.Controls.Add(this.numGift_P_06);
			this.tabPage1.Controls.Add(this.numGift_min_06);
			this.tabPage1.Controls.Add(this.numGift_max_06);
			this.tabPage1.Controls.Add(this.numGift_P_07);
			this.tabPage1.Controls.Add(this.numGift_min_07);
			this.tabPage1.Controls.Add(this.numGift_max_07);
			this.tabPage1.Controls.Add(this.BuyerTime);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "Level";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.ListBuyer);
			this.tabPage2.Controls.Add(this.BuyerType);
			this.tabPage2.Controls.Add(this.label28);
			this.tabPage2.Controls.Add(this.BuyerProb);
			this.tabPage2.Controls.Add(this.label29);
			this.tabPage2.Controls.Add(this.BuyerProbPair);
			this.tabPage2.Controls.Add(this.label30);
			this.tabPage2.Controls.Add(this.comboVariant);
			this.tabPage2.Controls.Add(this.label31);
			this.tabPage2.Controls.Add(this.ProbVariant);
			this.tabPage2.Controls.Add(this.checkVariant);
			this.tabPage2.Controls.Add(this.listBox2);
			this.tabPage2.Controls.Add(this.label32);
			this.tabPage2.Controls.Add(this.label33);
			this.tabPage2.Controls.Add(this.label34);
			this.tabPage2.Controls.Add(this.label35);
			this.tabPage2.Controls.Add(this.label36);
			this.tabPage2.Controls.Add(this.label37);
			this.tabPage2.Controls.Add(this.num1_P);
			this.tabPage2.Controls.Add(this.num1_a);
			this.tabPage2.Controls.Add(this.num1_k);
			this.tabPage2.Controls.Add(this.num1_ka);
			this.tabPage2.Controls.Add(this.num1_aa);
			this.tabPage2.Controls.Add(this.num1_kk);
			this.tabPage2.Controls.Add(this.num2_P);
			this.tabPage2.Controls.Add(this.num2_a);
			this.tabPage2.Controls.Add(this.num2_k);
			this.tabPage2.Controls.Add(this.num2_ka);
			this.tabPage2.Controls.Add(this.num2_aa);
			this.tabPage2.Controls.Add(this.num2_kk);
			this.tabPage2.Controls.Add(this.num3_P);
			this.tabPage2.Controls.Add(this.num3_a);
			this.tabPage2.Controls.Add(this.num3_k);
			this.tabPage2.Controls.Add(this.num3_ka);
			this.tabPage2.Controls.Add(this.num3_aa);
			this.tabPage2.Controls.Add(this.num3_kk);
			this.tabPage2.Controls.Add(this.num4_P);
			this.tabPage2.Controls.Add(this.num4_a);
			this.tabPage2.Controls.Add(this.num4_k);
			this.tabPage2.Controls.Add(this.num4_ka);
			this.tabPage2.Controls.Add(this.num4_aa);
			this.tabPage2.Controls.Add(this.num4_kk);
			this.tabPage2.Controls.Add(this.num5_P);
			this.tabPage2.Controls.Add(this.num5_a);
			this.tabPage2.Controls.Add(this.num5_k);
			this.tabPage2.Controls.Add(this.num5_ka);
			this.tabPage2.Controls.Add(this.num5_aa);
			this.tabPage2.Controls.Add(this.num5_kk);
			this.tabPage2.Controls.Add(this.num6_P);
			this.tabPage2.Controls.Add(this.num6_a);
			this.tabPage2.Controls.Add(this.num6_k);
			this.tabPage2.Controls.Add(this.num6_ka);
			this.tabPage2.Controls.Add(this.num6_aa);
			this.tabPage2.Controls.Add(this.num6_kk);
			this.tabPage2.Controls.Add(this.Suit0);
			this.tabPage2.Controls.Add(this.PSuit0);
			this.tabPage2.Controls.Add(this.Suit1);
			this.tabPage2.Controls.Add(this.PSuit1);
			this.tabPage2.Controls.Add(this.Suit2);
			this.tabPage2.Controls.Add(this.PSuit2);
			this.tabPage2.Controls.Add(this.Suit3);
			this.tabPage2.Controls.Add(this.PSuit3);
			this.tabPage2.Controls.Add(this.Suit4);
			this.tabPage2.Controls.Add(this.PSuit4);
			this.tabPage2.Controls.Add(this.Suit5);
			this.tabPage2.Controls.Add(this.PSuit5);
			this.tabPage2.Controls.Add(this.Acs0);
			this.tabPage2.Controls.Add(this.PAcs0);
			this.tabPage2.Controls.Add(this.Acs1);
			this.tabPage2.Controls.Add(this.PAcs1);
			this.tabPage2.Controls.Add(this.Acs2);
			this.tabPage2.Controls.Add(this.PAcs2);
			this.tabPage2.Controls.Add(this.Acs3);
			this.tabPage2.Controls.Add(this.PAcs3);
			this.tabPage2.Controls.Add(this.Acs4);
			this.tabPage2.Controls.Add(this.PAcs4);
			this.tabPage2.Controls.Add(this.Acs5);
			this.tabPage2.Controls.Add(this.PAcs5);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Text = "Buyers";
			this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.SuitEnable);
			this.tabPage3.Controls.Add(this.listBox1);
			this.tabPage3.Controls.Add(this.label38);
			this.tabPage3.Controls.Add(this.Rulon0);
			this.tabPage3.Controls.Add(this.Rulon1);
			this.tabPage3.Controls.Add(this.Rulon2);
			this.tabPage3.Controls.Add(this.Rulon3);
			this.tabPage3.Controls.Add(this.Rulon4);
			this.tabPage3.Controls.Add(this.Rulon5);
			this.tabPage3.Controls.Add(this.RollEnable);
			this.tabPage3.Controls.Add(this.label39);
			this.tabPage3.Controls.Add(this.comboBuyerRoll);
			this.tabPage3.Controls.Add(this.Accessory);
			this.tabPage3.Controls.Add(this.Chairs);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Text = "Suits";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.comboComing);
			this.tabPage4.Controls.Add(this.checkComing);
			this.tabPage4.Controls.Add(this.label40);
			this.tabPage4.Controls.Add(this.numPairComing);
			this.tabPage4.Controls.Add(this.label41);
			this.tabPage4.Controls.Add(this.numComing_00);
			this.tabPage4.Controls.Add(this.label42);
			this.tabPage4.Controls.Add(this.numComing_01);
			this.tabPage4.Controls.Add(this.label43);
			this.tabPage4.Controls.Add(this.numComing_02);
			this.tabPage4.Controls.Add(this.label44);
			this.tabPage4.Controls.Add(this.numComing_03);
			this.tabPage4.Controls.Add(this.label45);
			this.tabPage4.Controls.Add(this.numComing_04);
			this.tabPage4.Controls.Add(this.label46);
			this.tabPage4.Controls.Add(this.numComing_05);
			this.tabPage4.Controls.Add(this.label47);
			this.tabPage4.Controls.Add(this.numComing_06);
			this.tabPage4.Controls.Add(this.label48);
			this.tabPage4.Controls.Add(this.numComing_07);
			this.tabPage4.Controls.Add(this.label49);
			this.tabPage4.Controls.Add(this.numComing_08);
			this.tabPage4.Controls.Add(this.label50);
			this.tabPage4.Controls.Add(this.numComing_11);
			this.tabPage4.Controls.Add(this.listComing);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Text = "Arrivals";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(784, 560);
			this.Controls.Add(this.LevelNum);
			this.Controls.Add(this.LoadBtn);
			this.Controls.Add(this.SaveBtn);
			this.Controls.Add(this.ClearBtn);
			this.Controls.Add(this.tabControl1);
			this.Name = "Form1";
			this.Text = "Level editor";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
