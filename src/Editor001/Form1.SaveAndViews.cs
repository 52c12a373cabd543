/*
 * Saves the level being edited to an XML file and keeps the editor's views in step with the shared
 * level state. The save reads the form controls and the shared arrays buyer, suit, Coming and
 * AcsIndex, and writes one child of a Level root per setting. ClearValues resets the controls and
 * that state to defaults, and ClearBtn_Click then redraws the lists. tabPage2_Enter builds the
 * SuitIndex and AcsIndex maps from visible slot to suit or accessory. ShowVariant reads the chosen
 * buyer's order variant through those same maps, so it depends on them being current.
 * UpdateBuyerTime fills a table of waiting times from four numeric inputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Editor001
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the whole level document in memory and writes it only at the end, so an exception
		/// partway leaves any existing file untouched. SaveRulonEnable and SaveBuyerValues are
		/// called before any value is read. Most numbers are formatted with the nfi provider.
		/// </summary>
		private void SaveBtn_Click(object sender, System.EventArgs e)
		{
			SaveRulonEnable();
			SaveBuyerValues();
			
			XmlDocument FILE = new XmlDocument();
		
			FILE.LoadXml("<Level></Level>");
			// Retrieve the root node.
			XmlElement RootNode = FILE.DocumentElement;           
			// Save writes the file in the encoding named by this declaration, windows-1251.
			FILE.InsertBefore(FILE.CreateXmlDeclaration("1.0", "windows-1251", null),RootNode);
	
			
			// Scalar settings follow, each as an empty element carrying a single Value attribute
			// taken from its control.
			XmlElement NewElement	= FILE.CreateElement("LevelNum");
			NewElement.SetAttribute("Value"	, LevelNum.Value.ToString());
			RootNode.AppendChild(NewElement);
			NewElement	= FILE.CreateElement("Precalc");
			NewElement.SetAttribute("Value"	, numPrecalc.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("TimeGame");
			NewElement.SetAttribute("Value"	, TimeLevel.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("DeltaStopBuyer");
			NewElement.SetAttribute("Value"	, PauseBuyer.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("MoneyLevel");
			NewElement.SetAttribute("Value"	, Money.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("MoneyExpert");
			NewElement.SetAttribute("Value"	, MoneyExpert.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("TimeMin");
			NewElement.SetAttribute("Value"	, TimeMin.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);

			
			NewElement	= FILE.CreateElement("LambdaMin");
			NewElement.SetAttribute("Value"	, LambdaMin.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);

			NewElement	= FILE.CreateElement("TimeMax");
			NewElement.SetAttribute("Value"	, TimeMax.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);

			
			NewElement	= FILE.CreateElement("LambdaMax");
			NewElement.SetAttribute("Value"	, LambdaMax.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("Car");
			NewElement.SetAttribute("Value"	, numCar.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("Doll");
			NewElement.SetAttribute("Value"	, numDoll.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);

			NewElement	= FILE.CreateElement("KoefHeart");
			NewElement.SetAttribute("Value"	, numKoefHeart.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("Sveta");
			// Checkbox states are written as bool text, True or False.
			NewElement.SetAttribute("Value"	, checkSveta.Checked.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("Lena");
			NewElement.SetAttribute("Value"	, checkLena.Checked.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("MashineType");
			NewElement.SetAttribute("Value"	, numMashineType.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("EnableCoffee");
			NewElement.SetAttribute("Value"	, numEnableCoffee.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);

			NewElement	= FILE.CreateElement("TimeCoffee");
			NewElement.SetAttribute("Value"	, numTimeCoffee.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("TimeTV");
			NewElement.SetAttribute("Value"	, numTimeTV.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("EnableTV");
			NewElement.SetAttribute("Value"	, checkTV.Checked.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("ProbPair");
			NewElement.SetAttribute("Value"	, PairProb.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);

			NewElement	= FILE.CreateElement("Pair_1_0");
			NewElement.SetAttribute("Value"	, Pair_1_0.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);

			NewElement	= FILE.CreateElement("Pair_0_1");
			NewElement.SetAttribute("Value"	, Pair_0_1.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("Pair_2_0");
			NewElement.SetAttribute("Value"	, Pair_2_0.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);

			NewElement	= FILE.CreateElement("Pair_0_2");
			NewElement.SetAttribute("Value"	, Pair_0_2.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("Pair_2_1");
			NewElement.SetAttribute("Value"	, Pair_2_1.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);

			NewElement	= FILE.CreateElement("Pair_1_2");
			NewElement.SetAttribute("Value"	, Pair_1_2.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			NewElement	= FILE.CreateElement("Pair_1_1");
			NewElement.SetAttribute("Value"	, Pair_1_1.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			NewElement	= FILE.CreateElement("Pair_2_2");
			NewElement.SetAttribute("Value"	, Pair_2_2.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);

			// Pair probabilities are split over two elements by fixed buyer indices: 2 and 3 here,
			// and 0, 1, 4 to 8 and 11 in the next. Other buyer types' P_pair values are not
			// written by this method.
			NewElement	= FILE.CreateElement("ProbType_Two1");
			NewElement.SetAttribute("p02", buyer[2].P_pair.ToString(nfi));
			NewElement.SetAttribute("p03", buyer[3].P_pair.ToString(nfi));
			RootNode.AppendChild(NewElement);			
			NewElement	= FILE.CreateElement("ProbType_Two2");
			NewElement.SetAttribute("p00", buyer[0].P_pair.ToString(nfi));
			NewElement.SetAttribute("p01", buyer[1].P_pair.ToString(nfi));
			NewElement.SetAttribute("p04", buyer[4].P_pair.ToString(nfi));
			NewElement.SetAttribute("p05", buyer[5].P_pair.ToString(nfi));
			NewElement.SetAttribute("p06", buyer[6].P_pair.ToString(nfi));
			NewElement.SetAttribute("p07", buyer[7].P_pair.ToString(nfi));
			NewElement.SetAttribute("p08", buyer[8].P_pair.ToString(nfi));
			NewElement.SetAttribute("p11", buyer[11].P_pair.ToString(nfi));
			RootNode.AppendChild(NewElement);			
			
			NewElement	= FILE.CreateElement("Rulon0");
			// Combo index 0 is saved as -1 and any later entry as its index minus one, so
			// SelectedIndex 3 gives Tex=2. An empty selection (-1) also gives -1.
			NewElement.SetAttribute("Tex", (Rulon0.SelectedIndex>0)?(Rulon0.SelectedIndex-1).ToString():(-1).ToString());
			RootNode.AppendChild(NewElement);			
			NewElement	= FILE.CreateElement("Rulon1");
			NewElement.SetAttribute("Tex", (Rulon1.SelectedIndex>0)?(Rulon1.SelectedIndex-1).ToString():(-1).ToString());
			RootNode.AppendChild(NewElement);			
			NewElement	= FILE.CreateElement("Rulon2");
			NewElement.SetAttribute("Tex", (Rulon2.SelectedIndex>0)?(Rulon2.SelectedIndex-1).ToString():(-1).ToString());
			RootNode.AppendChild(NewElement);			
			NewElement	= FILE.CreateElement("Rulon3");
			NewElement.SetAttribute("Tex", (Rulon3.SelectedIndex>0)?(Rulon3.SelectedIndex-1).ToString():(-1).ToString());
			RootNode.AppendChild(NewElement);			
			NewElement	= FILE.CreateElement("Rulon4");
			NewElement.SetAttribute("Tex", (Rulon4.SelectedIndex>0)?(Rulon4.SelectedIndex-1).ToString():(-1).ToString());
			RootNode.AppendChild(NewElement);			
			NewElement	= FILE.CreateElement("Rulon5");
			NewElement.SetAttribute("Tex", (Rulon5.SelectedIndex>0)?(Rulon5.SelectedIndex-1).ToString():(-1).ToString());
			RootNode.AppendChild(NewElement);
			
			
			string str;
			int i, j;
			// AcsIndex maps slot 0..5 to the Accessory item index that holds it, with -1 for a
			// free slot. It is rebuilt here before use.
			for (i=0; i<6; i++)
				AcsIndex[i]	=-1;
			// Rebuilds AcsIndex from the slot numbers typed into the Accessory list. When two
			// items claim the same slot, the later one keeps it and the earlier one's text is
			// cleared. Numbers outside 0..5 and non-numeric text are cleared too.
			for (i=0; i<Accessory.Items.Count; i++)
				if (Accessory.Items[i].Text!="")
				{
					if (!int.TryParse(Accessory.Items[i].Text, out j)) j = -1;
					if ((j>=0)&&(j<6))
					{
						// Example: items 2 and 5 both say 3. Item 2 takes slot 3; item 5 then
						// finds it taken, blanks item 2's text and takes the slot.
						if (AcsIndex[j]>=0)
							Accessory.Items[AcsIndex[j]].Text = "";
						AcsIndex[j]	= i;
					}
						else
							Accessory.Items[i].Text = "";
				}
			
			// One Gift element holds 24 attributes: p00..p07, min00..min07 and max00..max07, one
			// per control in the three arrays below.
			NewElement	= FILE.CreateElement("Gift");
			XmlElement NewElement1;
			
			NumericUpDown[] np = new NumericUpDown[8];
			np[0] = numGift_P_00; 	np[1] = numGift_P_01; 	np[2] = numGift_P_02; 	np[3] = numGift_P_03; 	np[4] = numGift_P_04; 	np[5] = numGift_P_05; 	np[6] = numGift_P_06; 	np[7] = numGift_P_07; 
			for (i=0; i<8; i++)
				NewElement.SetAttribute("p"+i.ToString("00"), np[i].Value.ToString(nfi));
			NumericUpDown[] npmin = new NumericUpDown[8];
			npmin[0] = numGift_min_00; 	npmin[1] = numGift_min_01; 	npmin[2] = numGift_min_02; 	npmin[3] = numGift_min_03; 	npmin[4] = numGift_min_04; 	npmin[5] = numGift_min_05; 	npmin[6] = numGift_min_06; 	npmin[7] = numGift_min_07; 
			for (i=0; i<8; i++)
				NewElement.SetAttribute("min"+i.ToString("00"), npmin[i].Value.ToString(nfi));
			NumericUpDown[] npmax = new NumericUpDown[8];
			npmax[0] = numGift_max_00; 	npmax[1] = numGift_max_01; 	npmax[2] = numGift_max_02; npmax[3] = numGift_max_03; 	npmax[4] = numGift_max_04; 	npmax[5] = numGift_max_05; 	npmax[6] = numGift_max_06; 	npmax[7] = numGift_max_07; 
			for (i=0; i<8; i++)
				NewElement.SetAttribute("max"+i.ToString("00"), npmax[i].Value.ToString(nfi));
	
			RootNode.AppendChild(NewElement);
			NewElement	= FILE.CreateElement("MulGift");
			NewElement.SetAttribute("Value"	, numMulGift.Value.ToString(nfi));
			RootNode.AppendChild(NewElement);
			
			// Only filled slots are written, as Accessory0..Accessory5 with ID set to the
			// Accessory list index. For example, item 9 in slot 4 gives Accessory4 ID=9.
			for (i=0; i<6; i++)
				if (AcsIndex[i]>=0)
				{
					str = "Accessory" + i	;
					NewElement	= FILE.CreateElement(str);
					NewElement.SetAttribute("ID"	, AcsIndex[i].ToString(nfi));
					RootNode.AppendChild(NewElement);
				}

			// Only suits bound to a machine are saved, named by a three-digit index (suit 7
			// becomes Suit007) with ID set to the machine number. Tex entries hold 0 for none, so
			// each positive entry is written one lower as a TexExclude: Tex 3 becomes ID 2.
			for (i=0; i<nSuit; i++)
				if (suit[i].iMashine>=0)
				{
					str = "Suit" + i.ToString("000");
					NewElement	= FILE.CreateElement(str);
					NewElement.SetAttribute("ID"	, suit[i].iMashine.ToString(nfi));
					for (j=0; j<5; j++)
						if (suit[i].Tex[j]>0)
						{
							NewElement1	= FILE.CreateElement("TexExclude");
							NewElement1.SetAttribute("ID"	, (suit[i].Tex[j]-1).ToString(nfi));
							NewElement.AppendChild(NewElement1);
						}
					RootNode.AppendChild(NewElement);
				}
			
			
			// Every buyer type gets a pNN attribute with its P, zero values included, unlike the
			// sparse per-order psuit and pacs entries below.
			NewElement	= FILE.CreateElement("ProbType_One");
			for (i=0; i<nBuyerType; i++)
			{
				str = "p" + i.ToString("00");
				NewElement.SetAttribute(str, buyer[i].P.ToString(nfi));
			}
			RootNode.AppendChild(NewElement);
			for (i=0; i<nBuyerType; i++)
			{
				str = "BuyerType" + i.ToString("00");
				NewElement	= FILE.CreateElement(str);
				
				// Color lists only the disabled colours out of 36, each as _NN="0". An enabled
				// colour has no attribute, so a buyer with every colour enabled writes an empty
				// Color element.
				NewElement1	= FILE.CreateElement("Color");
				for (j=0; j<36; j++)
					if (!buyer[i].Color[j])
						NewElement1.SetAttribute("_"+j.ToString("00"), "0");
				
				NewElement.AppendChild(NewElement1);

				// Variant 0 is always written, whatever its bEnable flag; variants 1 to 5 are
				// written only when enabled. Each variant holds Order0..Order5 children with six
				// probabilities apiece.
				for (int l=0; l<6; l++)
					if ((l==0)||buyer[i].Order[l].bEnable)
					{
						XmlElement NewElement2	= FILE.CreateElement("OrderVariant");
						NewElement2.SetAttribute("p", buyer[i].Order[l].p.ToString(nfi));
						for (j=0; j<6; j++)
						{
							NewElement1	= FILE.CreateElement("Order"+j.ToString());
							NewElement1.SetAttribute("p", buyer[i].Order[l].OrderInfo[j].p.ToString(nfi));
							NewElement1.SetAttribute("p_a", buyer[i].Order[l].OrderInfo[j].p_a.ToString(nfi));
							NewElement1.SetAttribute("p_k", buyer[i].Order[l].OrderInfo[j].p_k.ToString(nfi));
							NewElement1.SetAttribute("p_ka", buyer[i].Order[l].OrderInfo[j].p_ka.ToString(nfi));
							NewElement1.SetAttribute("p_aa", buyer[i].Order[l].OrderInfo[j].p_aa.ToString(nfi));
							NewElement1.SetAttribute("p_kk", buyer[i].Order[l].OrderInfo[j].p_kk.ToString(nfi));
							
							NewElement2.AppendChild(NewElement1);
						}
						// Suit and accessory probabilities are sparse: only values above zero are
						// written, as psuitNNN and pacsNNN with three-digit indices.
						for (j=0; j<nSuit; j++)
							if (buyer[i].Order[l].PSuit[j]>0)
							{
								str = "psuit"+j.ToString("000");
								NewElement2.SetAttribute(str, buyer[i].Order[l].PSuit[j].ToString(nfi));
							}
						for (j=0; j<nAcs; j++)
							if (buyer[i].Order[l].PAcs[j]>0)
							{
								str = "pacs"+j.ToString("000");
								NewElement2.SetAttribute(str, buyer[i].Order[l].PAcs[j].ToString(nfi));
							}						
						NewElement.AppendChild(NewElement2);
					}
				RootNode.AppendChild(NewElement);
			}
			
			
			NewElement	= FILE.CreateElement("Chairs");
			{
				// CheckedIndices are positions in the Chairs list, and ChairIndeces turns each
				// position into the ID string that is saved.
				foreach (int n in Chairs.CheckedIndices)
				{
					NewElement1	= FILE.CreateElement("Visible");
					NewElement1.SetAttribute("ID", ChairIndeces[n]);
					NewElement.AppendChild(NewElement1);
				}
			}
			RootNode.AppendChild(NewElement);
			
			// Only Coming entries whose bDefault is false are saved. Each carries its index in
			// number, and its buyer probabilities are written only where above zero.
			for (i=0; i<nComingCount; i++)
			if (!Coming[i].bDefault)
			{
				NewElement	= FILE.CreateElement("Coming");
				NewElement.SetAttribute("number", i.ToString(nfi));
				NewElement.SetAttribute("p_pair", Coming[i].P_pair.ToString(nfi));
				for (j=0; j<nBuyerType; j++)
					if (Coming[i].p_buyer[j]>0)
						NewElement.SetAttribute("p"+j.ToString("00"), Coming[i].p_buyer[j].ToString(nfi));
				
				RootNode.AppendChild(NewElement);
			}
			
			// The path is relative to the current working directory, and the level number is
			// padded to two digits, so level 3 goes to Levels\03.xml. An existing file is
			// overwritten, and a missing Levels folder makes Save throw.
			FILE.Save("Levels\\" + LevelNum.Value.ToString("00") + ".xml");
		}
		
		/// <summary>
		/// Fills BuyerTime with 15 rows for i from 0 to 14: t_min = TimeMin·e^(LambdaMin·i), t_max
		/// from the Max pair in the same way, and their mean. Example: TimeMin 10, LambdaMin 0.1
		/// and i 5 give 10·e^0.5 ≈ 16.49. A zero lambda keeps a column constant and a negative one
		/// makes it shrink. Row 0 of the list is the header, so value row i sits at list index i+1.
		/// </summary>
		private void UpdateBuyerTime()
		{
			int i;
			double t_min, t_max;
			
			double Lambda_Min	= System.Convert.ToDouble(LambdaMin.Value);
			double Time_Min 	= System.Convert.ToDouble(TimeMin.Value);
			double Lambda_Max	= System.Convert.ToDouble(LambdaMax.Value);
			double Time_Max 	= System.Convert.ToDouble(TimeMax.Value);

			BuyerTime.Items.Clear();
			BuyerTime.Items.Add("      tmin\t max\tavg");
			for (i=0; i<15; i++)
			{
				t_min = Time_Min * Math.Exp(Lambda_Min * i);
				t_max = Time_Max * Math.Exp(Lambda_Max * i);
				// "##0.##" drops trailing zeros, so 16.50 prints as 16.5 and 20 as 20.
				BuyerTime.Items.Add(i.ToString("00") + "  " + t_min.ToString("##0.##") + "\t " + t_max.ToString("##0.##") + "\t" + (t_min * 0.5 + t_max * 0.5).ToString("##0.##"));
			}
		}
		
		/// <summary>
		/// Recomputes the whole table on each change.
		/// </summary>
		private void LambdaMax_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateBuyerTime();		
		}
		
		/// <summary>
		/// Resets the level to defaults: most numbers become zero, KoefHeart and MulGift become 1,
		/// Sveta is checked, each gift minimum is 15 and each gift maximum is nAcs. pOrder[0] is
		/// set to 1 and the other order controls to 0. Each NumericUpDown's range must admit these
		/// values, or the assignment throws ArgumentOutOfRangeException. Per-object state is reset
		/// through each object's own Clear, and both selections become -1. No list is redrawn here;
		/// ClearBtn_Click does that.
		/// </summary>
		private void ClearValues()
		{
			comboVariant.SelectedIndex = 0;
			
			numKoefHeart.Value = 1;
			checkSveta.Checked = true;
			checkLena.Checked = false;
			numMashineType.Value = 0;
			numEnableCoffee.Value = 0;
			numTimeCoffee.Value = 0;
			numTimeTV.Value = 0;
			checkTV.Checked = false;
			TimeLevel.Value = 0;
			Money.Value = 0;
			MoneyExpert.Value = 0;
			
			PauseBuyer.Value = 0;
			TimeMin.Value 	= 0;
			LambdaMin.Value 	= 0;
			TimeMax.Value 	= 0;
			LambdaMax.Value = 0;
			PairProb.Value = 0;
			Pair_0_1.Value = 0;
			Pair_1_0.Value = 0;
			Pair_1_1.Value = 0;
			Pair_0_2.Value = 0;
			Pair_2_0.Value = 0;
			Pair_2_1.Value = 0;
			Pair_1_2.Value = 0;
			Pair_2_2.Value = 0;
			
			numPrecalc.Value = 0;
			
			int i;
			for (i=0; i<nSuit; i++)
				suit[i].Clear();
			for (i=0; i<6; i++)
				SuitIndex[i]	= -1;
			for (i=0; i<6; i++)
				AcsIndex[i]	= -1;
			for (i=0; i<nBuyerType; i++)
				buyer[i].Clear();
			for (i=0; i<Accessory.Items.Count; i++)
				Accessory.Items[i].Text = "";

			iBuyer		 	= -1;
			iSuit			= -1;

			for (i=0; i<Chairs.Items.Count; i++)
				Chairs.SetItemChecked(i, false);
			
			
			numGift_P_00.Value = 0;
			numGift_P_01.Value = 0;
			numGift_P_02.Value = 0;
			numGift_P_03.Value = 0;
			numGift_P_04.Value = 0;
			numGift_P_05.Value = 0;
			numGift_P_06.Value = 0;
			numGift_P_07.Value = 0;

			numGift_min_00.Value = 15;
			numGift_min_01.Value = 15;
			numGift_min_02.Value = 15;
			numGift_min_03.Value = 15;
			numGift_min_04.Value = 15;
			numGift_min_05.Value = 15;
			numGift_min_06.Value = 15;
			numGift_min_07.Value = 15;

			numGift_max_00.Value = nAcs;
			numGift_max_01.Value = nAcs;
			numGift_max_02.Value = nAcs;
			numGift_max_03.Value = nAcs;
			numGift_max_04.Value = nAcs;
			numGift_max_05.Value = nAcs;
			numGift_max_06.Value = nAcs;
			numGift_max_07.Value = nAcs;
			

			numMulGift.Value = 1;
			
			numCar.Value = 0;
			numDoll.Value = 0;

			pOrder[0].Value   = 1;
			for (i=1; i<pOrder.GetLength(0); i++)
				pOrder[i].Value   = 0;
			
			for (i=0; i<nComingCount; i++)
				Coming[i].Clear();
		}
		
		/// <summary>
		/// Clears the state, then rebuilds the views from it. The buyer page is refreshed only if
		/// it is the current tab; the suit list and the coming list, starting from its first entry,
		/// are always refreshed.
		/// </summary>
		private void ClearBtn_Click(object sender, System.EventArgs e)
		{
			ClearValues();				

			iBuyer			= -1;
			iSuit			= -1;
			tabPage2_Enter(sender, e);
			UpdateSuitEnable();

			comboComing.SelectedIndex = 0;
			ShowComingList();
		}

		/// <summary>
		/// Only the first selected row counts, and no selection gives iSuit -1.
		/// </summary>
		private void SuitEnable_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i = -1;
			if (SuitEnable.SelectedIndices.Count > 0)
			{
				i = SuitEnable.SelectedIndices[0];				
			}
			iSuit = i;			
		}

		private void UpdateSuitEnable()
		{
			int i;

			SuitEnable.Items.Clear();
			for (i=0; i<6; i++)
				listBox1.Items[i]	= "-";
			for (i=0; i<nSuit; i++)
			{
				string [] Items;
				Items    = new string[2];
				if (suit[i].iMashine>=0)
				{
					Items[0]= suit[i].iMashine.ToString();
				}
				Items[1] = SuitName[i];
				
				ListViewItem item;
				item = new ListViewItem(Items);							
				SuitEnable.Items.Add(item);
				// The bounds check skips machine numbers past the end of listBox1 instead of
				// throwing.
				if ((suit[i].iMashine>=0)&&(suit[i].iMashine<listBox1.Items.Count))
					listBox1.Items[suit[i].iMashine] = i.ToString() + ". " + SuitName[i];
			}
		}

		/// <summary>
		/// Runs only when tab index 1 is current. It fills the six suit slots with the first six
		/// machine-bound suits in index order, records each suit's index in SuitIndex, and hides
		/// unused slots, marking them -1. It then rebuilds AcsIndex and shows the accessory labels
		/// packed: slot numbers with no item are skipped, so if only slots 1 and 4 are used, Acs0
		/// shows slot 1 and Acs1 shows slot 4. ShowVariant reads through both maps, so they must be
		/// current when it runs.
		/// </summary>
		private void tabPage2_Enter(object sender, System.EventArgs e)
		{
			if (tabControl1.SelectedIndex != 1)
				return;

			Label[] SuitLabel = new Label[6];
			NumericUpDown[] SuitNum = new NumericUpDown[6];
			SuitLabel[0] = Suit0;	SuitLabel[1] = Suit1;	SuitLabel[2] = Suit2;	SuitLabel[3] = Suit3;	SuitLabel[4] = Suit4;	SuitLabel[5] = Suit5;
			SuitNum[0] = PSuit0;	SuitNum[1] = PSuit1;	SuitNum[2] = PSuit2;	SuitNum[3] = PSuit3;	SuitNum[4] = PSuit4;	SuitNum[5] = PSuit5;

			int i, k;
			i = 0;	k = 0;
			// Bound suits past the sixth get no slot and no probability control on this page.
			while ((i<nSuit)&&(k<6))
			{
				if (suit[i].iMashine >= 0)
				{
					SuitLabel[k].Visible = true;
					SuitLabel[k].Text = SuitName[i];
					SuitIndex[k] = i;
					SuitNum[k].Visible = true;
					k++;
				}
				i++;
			}
			while (k<6)
			{
				SuitLabel[k].Visible = false;
				SuitNum[k].Visible = false;
				SuitIndex[k] = -1;
				k++;
			}

			SuitLabel[0] = Acs0;	SuitLabel[1] = Acs1;	SuitLabel[2] = Acs2;	SuitLabel[3] = Acs3;	SuitLabel[4] = Acs4;	SuitLabel[5] = Acs5;
			SuitNum[0] = PAcs0;		SuitNum[1] = PAcs1;		SuitNum[2] = PAcs2;		SuitNum[3] = PAcs3;		SuitNum[4] = PAcs4;		SuitNum[5] = PAcs5;

			for (i=0; i<6; i++)
				AcsIndex[i]	= -1;
			// Rebuilds AcsIndex the same way as the save does, but clears every item's text first.
			// The loop after it writes the slot number back only onto the item that owns each
			// slot, so duplicates, out-of-range numbers and non-numeric text lose their text.
			for (i=0; i<Accessory.Items.Count; i++)
				if (Accessory.Items[i].Text != "")
				{
					if (!int.TryParse(Accessory.Items[i].Text, out k)) k = -1;
					if ((k>=0)&&(k<6))
						AcsIndex[k]	= i;
					Accessory.Items[i].Text = "";
				}
				
			// k held the parsed number above, so it is reset here to count visible labels.
			i = 0;		k = 0;
			while (i<6)
			{
				if (AcsIndex[i]>=0)
				{
					Accessory.Items[AcsIndex[i]].Text = i.ToString();
					SuitLabel[k].Visible = true;
					SuitLabel[k].Text = AccessoryName[AcsIndex[i]];
					SuitNum[k].Visible = true;
					k++;					
				}				
				i++;
			}
			while (k<6)
			{
				SuitLabel[k].Visible = false;
				SuitNum[k].Visible = false;
				k++;
			}
				
			
			// Buyer controls are refreshed only after both maps have been rebuilt.
			UpdateBuyerForm();
			UpdateBuyer();
			
			Invalidate();
		}
		
		
		/// <summary>
		/// Handles ListBuyer selection. iBuyer is set before UpdateBuyerForm so the form reads the
		/// new buyer, and the variant combo returns to 0 first. With nothing selected, the buyer
		/// text is blanked and iBuyer ends as -1.
		/// </summary>
		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i = -1;
			if (ListBuyer.SelectedIndices.Count > 0)
			{
				i = ListBuyer.SelectedIndices[0];				
				iBuyer		= i;
				
				comboVariant.SelectedIndex = 0;
				UpdateBuyerForm();
			}
				else
					BuyerType.Text = "";
			
			iBuyer = i;
		}
		
		/// <summary>
		/// Keeps six meaningful lines in listBox2, one per order variant: the index, then the
		/// probability if the variant is enabled or a dash if not, e.g. "2 0.5" or "3 -". Lines
		/// beyond six are blanked, not removed. Does nothing when no buyer is selected.
		/// </summary>
		private void ShowVariantList()
		{
			if (iBuyer<0)
				return;

			for (;listBox2.Items.Count < 6;)
				listBox2.Items.Add("");
			
			for (int i=0; i<6; i++)
			{
				listBox2.Items[i]	= i.ToString() + " ";
				if (buyer[iBuyer].Order[i].bEnable)
					listBox2.Items[i]	= listBox2.Items[i] + buyer[iBuyer].Order[i].p.ToString("0.##");
				else
					listBox2.Items[i]	= listBox2.Items[i] + "-";
			}
			
			for (int i=6; i<listBox2.Items.Count; i++)
				listBox2.Items[i]	= "";
		}
		
		/// <summary>
		/// Loads the selected buyer's order variant, chosen by comboVariant, into the controls. It
		/// returns without change when either selection is -1. Suit values go through SuitIndex, so
		/// visible slot k shows the suit that tabPage2_Enter placed there, and empty slots show 0.
		/// </summary>
		private void ShowVariant()
		{
			int t = comboVariant.SelectedIndex;
			if ((t<0)||(iBuyer<0))
				return;			
			ProbVariant.Value	= buyer[iBuyer].Order[t].p;
			checkVariant.Checked= buyer[iBuyer].Order[t].bEnable;
			
			NumericUpDown[] SuitNum = new NumericUpDown[6];
			SuitNum[0] = PSuit0;	SuitNum[1] = PSuit1;	SuitNum[2] = PSuit2;	SuitNum[3] = PSuit3;	SuitNum[4] = PSuit4;	SuitNum[5] = PSuit5;

			int i;
			for (i=0; i<6; i++)
				if (SuitIndex[i]>=0)
					SuitNum[i].Value = buyer[iBuyer].Order[t].PSuit[SuitIndex[i]];
				else
					SuitNum[i].Value = 0;

			// pOrder is a 6 by 6 grid stored flat: row i is order i, and the columns are the six
			// fields in saved order, so order 2's p_a is pOrder[13].
			if ((t>=0)&&(t<6))
			{
				for (i=0; i<6; i++)
				{
					pOrder[6 * i  ].Value	= buyer[iBuyer].Order[t].OrderInfo[i].p;
					pOrder[6 * i+1].Value	= buyer[iBuyer].Order[t].OrderInfo[i].p_a;
					pOrder[6 * i+2].Value	= buyer[iBuyer].Order[t].OrderInfo[i].p_k;
					pOrder[6 * i+3].Value	= buyer[iBuyer].Order[t].OrderInfo[i].p_ka;
					pOrder[6 * i+4].Value	= buyer[iBuyer].Order[t].OrderInfo[i].p_aa;
					pOrder[6 * i+5].Value	= buyer[iBuyer].Order[t].OrderInfo[i].p_kk;
				}
				
			}
			// Accessory values are packed the same way as tabPage2_Enter's labels, so PAcs k lines
			// up with label k. For example, with slots 1 and 4 used, PAcs0 gets slot 1's item and
			// PAcs1 gets slot 4's.
			SuitNum[0] = PAcs0;		SuitNum[1] = PAcs1;		SuitNum[2] = PAcs2;		SuitNum[3] = PAcs3;		SuitNum[4] = PAcs4;		SuitNum[5] = PAcs5;
			i = 0;	int k = 0;
			while (i<6)
			{
				if (AcsIndex[i]>=0)
					SuitNum[k++].Value = buyer[iBuyer].Order[t].PAcs[AcsIndex[i]];
				i++;
			}
			while (k<6)
			{
				SuitNum[k].Value = 0;
				k++;
			}
			// The summary list is refreshed last, after the controls.
			ShowVariantList();
		}
	}
}
