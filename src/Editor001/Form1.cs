/*
 * A WinForms level editor: Main shows Form1, and LoadBtn_Click fills the form from the level file
 * whose number is chosen in LevelNum. The handler loads the XML, calls ClearValues, then reads
 * child elements of the first Level element. Their values go into form controls and into the
 * form's buyer, suit, Coming and AcsIndex arrays. Numbers are parsed with nfi. Afterwards it
 * refreshes the dependent views, and UpdateRulon copies the six Rulon combo selections into the
 * RollEnable list before calling UpdateRulonEnable.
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
		/// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
		/// such as the clipboard and common dialogs.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Blocks here, running the message loop until the form is closed.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Copies one level file into the editor. A missing element or empty attribute leaves its
		/// control or array entry as it was after ClearValues. A malformed number throws a
		/// FormatException, and a value outside a NumericUpDown's Minimum/Maximum throws an
		/// ArgumentOutOfRangeException; either ends the load partway.
		/// </summary>
		void LoadBtn_Click(object sender, System.EventArgs e)
		{
			XmlDocument doc = new XmlDocument();
			// With no resolver, external DTDs and entities referenced by the file are not fetched.
			doc.XmlResolver = null;
			
			// The number is padded to two digits, so LevelNum 5 opens "Levels\05.xml" relative to
			// the current directory. A load failure throws here, before ClearValues, so the form
			// keeps its previous values.
			doc.Load("Levels\\" + LevelNum.Value.ToString("00") + ".xml");
			ClearValues();
			XmlNodeList lst = doc.GetElementsByTagName("Level");
			// Without a Level element, nothing is read, but the refresh calls after this block
			// still run on the cleared values.
			if(lst.Count>0)
			{
				XmlNode nodeLevel = lst[0];
				XmlElement nodeLevelParam;
				XmlNodeList nodeList;

				String txt;
				int i, j;
				
				NumericUpDown[] numArr;
				XmlElement chInfo;
				XmlElement order;
				int k;

				// The indexer returns the first child element with that name or null. GetAttribute
				// returns an empty string for a missing attribute, so the empty check skips absent
				// values. Each following block repeats this pattern for one control.
				if(nodeLevel["Precalc"] != null)
				{
					txt = nodeLevel["Precalc"].GetAttribute("Value");
					if(txt != "")
					{
						numPrecalc.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				
				if(nodeLevel["TimeGame"] != null)
				{
					txt = nodeLevel["TimeGame"].GetAttribute("Value");
					if(txt != "")
					{
						TimeLevel.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}

				if(nodeLevel["MoneyLevel"] != null)
				{
					txt = nodeLevel["MoneyLevel"].GetAttribute("Value");
					if(txt != "")
					{
						Money.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
									
				if(nodeLevel["MoneyExpert"] != null)
				{
					txt = nodeLevel["MoneyExpert"].GetAttribute("Value");
					if(txt != "")
					{
						MoneyExpert.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}

				if(nodeLevel["DeltaStopBuyer"] != null)
				{
					txt = nodeLevel["DeltaStopBuyer"].GetAttribute("Value");
					if(txt != "")
					{
						PauseBuyer.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
 
				if(nodeLevel["TimeMin"] != null)
				{
					txt = nodeLevel["TimeMin"].GetAttribute("Value");
					if(txt != "")
					{
						TimeMin.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}

				if(nodeLevel["LambdaMin"] != null)
				{
					txt = nodeLevel["LambdaMin"].GetAttribute("Value");
					if(txt != "")
					{
						LambdaMin.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}

				if(nodeLevel["TimeMax"] != null)
				{
					txt = nodeLevel["TimeMax"].GetAttribute("Value");
					if(txt != "")
					{
						TimeMax.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}

				if(nodeLevel["LambdaMax"] != null)
				{
					txt = nodeLevel["LambdaMax"].GetAttribute("Value");
					if(txt != "")
					{
						LambdaMax.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}

				if(nodeLevel["Car"] != null)
				{
					txt = nodeLevel["Car"].GetAttribute("Value");
					if(txt != "")
					{
						numCar.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}

				if(nodeLevel["Doll"] != null)
				{
					txt = nodeLevel["Doll"].GetAttribute("Value");
					if(txt != "")
					{
						numDoll.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["KoefHeart"] != null)
				{
					txt = nodeLevel["KoefHeart"].GetAttribute("Value");
					if(txt != "")
					{
						numKoefHeart.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["Sveta"] != null)
				{
					txt = nodeLevel["Sveta"].GetAttribute("Value");
					if(txt != "")
					{
						// Convert.ToBoolean accepts "True" or "False" in any letter case; any
						// other text throws a FormatException.
						checkSveta.Checked = System.Convert.ToBoolean(txt, nfi);
					}
				}
				if(nodeLevel["Lena"] != null)
				{
					txt = nodeLevel["Lena"].GetAttribute("Value");
					if(txt != "")
					{
						checkLena.Checked = System.Convert.ToBoolean(txt, nfi);
					}
				}
				if(nodeLevel["MashineType"] != null)
				{
					txt = nodeLevel["MashineType"].GetAttribute("Value");
					if(txt != "")
					{
						numMashineType.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["EnableCoffee"] != null)
				{
					txt = nodeLevel["EnableCoffee"].GetAttribute("Value");
					if(txt != "")
					{
						numEnableCoffee.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["TimeCoffee"] != null)
				{
					txt = nodeLevel["TimeCoffee"].GetAttribute("Value");
					if(txt != "")
					{
						numTimeCoffee.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["TimeTV"] != null)
				{
					txt = nodeLevel["TimeTV"].GetAttribute("Value");
					if(txt != "")
					{
						numTimeTV.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["EnableTV"] != null)
				{
					txt = nodeLevel["EnableTV"].GetAttribute("Value");
					if(txt != "")
					{
						checkTV.Checked = System.Convert.ToBoolean(txt, nfi);
					}
				}
				if(nodeLevel["ProbPair"] != null)
				{
					txt = nodeLevel["ProbPair"].GetAttribute("Value");
					if(txt != "")
					{
						PairProb.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["Pair_1_0"] != null)
				{
					txt = nodeLevel["Pair_1_0"].GetAttribute("Value");
					if(txt != "")
					{
						Pair_1_0.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["Pair_0_1"] != null)
				{
					txt = nodeLevel["Pair_0_1"].GetAttribute("Value");
					if(txt != "")
					{
						Pair_0_1.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["Pair_1_1"] != null)
				{
					txt = nodeLevel["Pair_1_1"].GetAttribute("Value");
					if(txt != "")
					{
						Pair_1_1.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["Pair_2_1"] != null)
				{
					txt = nodeLevel["Pair_2_1"].GetAttribute("Value");
					if(txt != "")
					{
						Pair_2_1.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["Pair_1_2"] != null)
				{
					txt = nodeLevel["Pair_1_2"].GetAttribute("Value");
					if(txt != "")
					{
						Pair_1_2.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["Pair_2_0"] != null)
				{
					txt = nodeLevel["Pair_2_0"].GetAttribute("Value");
					if(txt != "")
					{
						Pair_2_0.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["Pair_0_2"] != null)
				{
					txt = nodeLevel["Pair_0_2"].GetAttribute("Value");
					if(txt != "")
					{
						Pair_0_2.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				if(nodeLevel["Pair_2_2"] != null)
				{
					txt = nodeLevel["Pair_2_2"].GetAttribute("Value");
					if(txt != "")
					{
						Pair_2_2.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}
				// The pair probabilities of the buyer types are split over two elements:
				// ProbType_Two1 supplies indices 02 and 03, and ProbType_Two2 supplies 00, 01,
				// 04–08 and 11. Each goes into buyer[n].P_pair.
				if(nodeLevel["ProbType_Two1"] != null)
				{
					txt = nodeLevel["ProbType_Two1"].GetAttribute("p02");
					if(txt != "")
					{
						buyer[2].P_pair = System.Convert.ToDecimal(txt, nfi);
					}
					txt = nodeLevel["ProbType_Two1"].GetAttribute("p03");
					if(txt != "")
					{
						buyer[3].P_pair = System.Convert.ToDecimal(txt, nfi);
					}
				}
				
				if(nodeLevel["ProbType_Two2"] != null)
				{
					txt = nodeLevel["ProbType_Two2"].GetAttribute("p00");
					if(txt != "")
					{
						buyer[0].P_pair = System.Convert.ToDecimal(txt, nfi);
					}
					txt = nodeLevel["ProbType_Two2"].GetAttribute("p01");
					if(txt != "")
					{
						buyer[1].P_pair = System.Convert.ToDecimal(txt, nfi);
					}
					txt = nodeLevel["ProbType_Two2"].GetAttribute("p04");
					if(txt != "")
					{
						buyer[4].P_pair = System.Convert.ToDecimal(txt, nfi);
					}
					txt = nodeLevel["ProbType_Two2"].GetAttribute("p05");
					if(txt != "")
					{
						buyer[5].P_pair = System.Convert.ToDecimal(txt, nfi);
					}
					txt = nodeLevel["ProbType_Two2"].GetAttribute("p06");
					if(txt != "")
					{
						buyer[6].P_pair = System.Convert.ToDecimal(txt, nfi);
					}
					txt = nodeLevel["ProbType_Two2"].GetAttribute("p07");
					if(txt != "")
					{
						buyer[7].P_pair = System.Convert.ToDecimal(txt, nfi);
					}
					txt = nodeLevel["ProbType_Two2"].GetAttribute("p08");
					if(txt != "")
					{
						buyer[8].P_pair = System.Convert.ToDecimal(txt, nfi);
					}
					txt = nodeLevel["ProbType_Two2"].GetAttribute("p11");
					if(txt != "")
					{
						buyer[11].P_pair = System.Convert.ToDecimal(txt, nfi);
					}
				}

				//Загрузка информации о подарках
				nodeLevelParam = nodeLevel["Gift"];
				// numArr is refilled three times with a row of eight controls, so one loop can
				// read each row. Here i = 3 reads attribute "p03" into numGift_P_03.
				numArr = new NumericUpDown[8];
				numArr[0] = numGift_P_00;
				numArr[1] = numGift_P_01;
				numArr[2] = numGift_P_02;
				numArr[3] = numGift_P_03;
				numArr[4] = numGift_P_04;
				numArr[5] = numGift_P_05;
				numArr[6] = numGift_P_06;
				numArr[7] = numGift_P_07;
				if(nodeLevelParam != null)
				{
					for(i = 0; i < 8; i++)
					{
						txt = nodeLevelParam.GetAttribute("p" + i.ToString("00"));
						if(txt != null && txt != "") 
						{
							numArr[i].Value = System.Convert.ToDecimal(txt, nfi);
						}
					}
				}
				// Second row: attributes min00..min07 go to the numGift_min controls.
				numArr[0] = numGift_min_00;
				numArr[1] = numGift_min_01;
				numArr[2] = numGift_min_02;
				numArr[3] = numGift_min_03;
				numArr[4] = numGift_min_04;
				numArr[5] = numGift_min_05;
				numArr[6] = numGift_min_06;
				numArr[7] = numGift_min_07;
				if(nodeLevelParam != null)
				{
					for(i = 0; i < 8; i++)
					{
						txt = nodeLevelParam.GetAttribute("min" + i.ToString("00"));
						if(txt != null && txt != "") 
						{
							numArr[i].Value = System.Convert.ToDecimal(txt, nfi);
						}
					}
				}
				// Third row: attributes max00..max07 go to the numGift_max controls.
				numArr[0] = numGift_max_00;
				numArr[1] = numGift_max_01;
				numArr[2] = numGift_max_02;
				numArr[3] = numGift_max_03;
				numArr[4] = numGift_max_04;
				numArr[5] = numGift_max_05;
				numArr[6] = numGift_max_06;
				numArr[7] = numGift_max_07;
				if(nodeLevelParam != null)
				{
					for(i = 0; i < 8; i++)
					{
						txt = nodeLevelParam.GetAttribute("max" + i.ToString("00"));
						if(txt != null && txt != "") 
						{
							numArr[i].Value = System.Convert.ToDecimal(txt, nfi);
						}
					}
				}

				nodeLevelParam = nodeLevel["MulGift"];
				if(nodeLevelParam != null)
				{
					txt = nodeLevelParam.GetAttribute("Value");
					if(txt != null && txt != "")
					{
						numMulGift.Value = System.Convert.ToDecimal(txt, nfi);
					}
				}

				//Загрузка информации о рулонах
				if(nodeLevel["Rulon0"] != null)
				{
					txt = nodeLevel["Rulon0"].GetAttribute("Tex");
					if(txt != "")
					{
						// The stored texture number is shifted by one to get the list position:
						// Tex="2" selects index 3, and Tex="-1" selects index 0. An index past the
						// item count throws an ArgumentOutOfRangeException.
						Rulon0.SelectedIndex = System.Convert.ToInt32(txt, nfi) + 1;
					}
				}
				if(nodeLevel["Rulon1"] != null)
				{
					txt = nodeLevel["Rulon1"].GetAttribute("Tex");
					if(txt != "")
					{
						Rulon1.SelectedIndex = System.Convert.ToInt32(txt, nfi) + 1;
					}
				}
				if(nodeLevel["Rulon2"] != null)
				{
					txt = nodeLevel["Rulon2"].GetAttribute("Tex");
					if(txt != "")
					{
						Rulon2.SelectedIndex = System.Convert.ToInt32(txt, nfi) + 1;
					}
				}
				if(nodeLevel["Rulon3"] != null)
				{
					txt = nodeLevel["Rulon3"].GetAttribute("Tex");
					if(txt != "")
					{
						Rulon3.SelectedIndex = System.Convert.ToInt32(txt, nfi) + 1;
					}
				}
				if(nodeLevel["Rulon4"] != null)
				{
					txt = nodeLevel["Rulon4"].GetAttribute("Tex");
					if(txt != "")
					{
						Rulon4.SelectedIndex = System.Convert.ToInt32(txt, nfi) + 1;
					}
				}
				if(nodeLevel["Rulon5"] != null)
				{
					txt = nodeLevel["Rulon5"].GetAttribute("Tex");
					if(txt != "")
					{
						Rulon5.SelectedIndex = System.Convert.ToInt32(txt, nfi) + 1;
					}
				}

				//Загрузка информации о костюмах
				//Load Accessory

				for(i = 0; i < 6; i++)
				{
					// The element names are unpadded (Accessory0..Accessory5). For Accessory3 with
					// ID="7", AcsIndex[3] becomes 7, and item 7 of the Accessory list shows the
					// slot number "3".
					txt = "Accessory" + i;
					nodeLevelParam = nodeLevel[txt];
					if(nodeLevelParam != null)
					{
						txt = nodeLevelParam.GetAttribute("ID");
						if(txt != "")
						{
							AcsIndex[i] = System.Convert.ToInt32(txt, nfi);
							Accessory.Items[AcsIndex[i]].Text = i.ToString();
						}
					}
				}

				//Load Suit
				for(i = 0; i < nSuit; i++)
				{
					// Suit elements use three-digit numbers, e.g. Suit012 for i = 12.
					txt = "Suit" + i.ToString("000");
					nodeLevelParam = nodeLevel[txt];
					if(nodeLevelParam != null)
					{
						txt = nodeLevelParam.GetAttribute("ID");
						if(txt != "")
						{
							suit[i].iMashine = System.Convert.ToInt32(txt, nfi);
						}
						// GetElementsByTagName collects matching descendants at any depth, in
						// document order. The j-th TexExclude fills suit[i].Tex[j] with the same
						// +1 shift as the Rulon combos.
						nodeList = nodeLevelParam.GetElementsByTagName("TexExclude");
						for(j = 0; j < nodeList.Count; j++)
						{
							chInfo = (XmlElement) nodeList[j];
							txt = chInfo.GetAttribute("ID");
							if(txt != "")
							{
								suit[i].Tex[j] = System.Convert.ToInt32(txt, nfi) + 1;
							}
						}
					}
				}
				//Load ProbType_One
				nodeLevelParam = nodeLevel["ProbType_One"];
				// ProbType_One sets buyer[i].P from p00, p01, and so on. A P attribute on
				// BuyerTypeNN, read in the next loop, overwrites it, so the per-type element wins
				// when both are present.
				if(nodeLevelParam != null)
				{
					for(i = 0; i < nBuyerType; i++)
					{
						txt = nodeLevelParam.GetAttribute("p" + i.ToString("00"));
						if(txt != "")
						{
							buyer[i].P = System.Convert.ToDecimal(txt, nfi);
						}
					}
				}

				//Load BuyerType
				for(i = 0; i < nBuyerType; i++)
				{
					nodeLevelParam = nodeLevel["BuyerType" + i.ToString("00")];
					if(nodeLevelParam != null)
					{
						txt = nodeLevelParam.GetAttribute("P");
						if(txt != "")
						{
							buyer[i].P = System.Convert.ToDecimal(txt, nfi);
						}
						
						chInfo = nodeLevelParam["Color"];
						if(chInfo != null)
						{
							for(j = 0; j < 36; j++)
							{
								// Color carries one attribute per colour, _00 to _35. Only the
								// exact text "0" clears a flag; any other value or a missing
								// attribute leaves the entry unchanged.
								if(chInfo.GetAttribute("_" + j.ToString("00")) == "0")
								{
									buyer[i].Color[j] = false;
								}
							}
						}

						nodeList = nodeLevelParam.GetElementsByTagName("OrderVariant");
						// At most six OrderVariant descendants are used, in document order, and
						// extra ones are ignored. Each one used is marked enabled even when its p
						// attribute is empty.
						for(k = 0; k < 6 && k < nodeList.Count; k++)
						{
							order = (XmlElement) nodeList[k];

							txt = order.GetAttribute("p");
							buyer[i].Order[k].bEnable = true;
							if(txt != "")
							{
								buyer[i].Order[k].p = System.Convert.ToDecimal(txt, nfi);
							}

							if(order != null)
							{
								// Each variant may hold child elements Order0..Order5, and each of
								// these carries up to six probability attributes.
								for(j = 0; j < 6; j++)
								{
									chInfo = order["Order" + j];
									if(chInfo != null)
									{
										txt = chInfo.GetAttribute("p");
										if(txt != "")
										{
											buyer[i].Order[k].OrderInfo[j].p = System.Convert.ToDecimal(txt, nfi);
										}

										txt = chInfo.GetAttribute("p_a");
										if(txt != "")
										{
											buyer[i].Order[k].OrderInfo[j].p_a = System.Convert.ToDecimal(txt, nfi);
										}

										txt = chInfo.GetAttribute("p_k");
										if(txt != "")
										{
											buyer[i].Order[k].OrderInfo[j].p_k = System.Convert.ToDecimal(txt, nfi);
										}

										txt = chInfo.GetAttribute("p_ka");
										if(txt != "")
										{
											buyer[i].Order[k].OrderInfo[j].p_ka = System.Convert.ToDecimal(txt, nfi);
										}

										txt = chInfo.GetAttribute("p_kk");
										if(txt != "")
										{
											buyer[i].Order[k].OrderInfo[j].p_kk = System.Convert.ToDecimal(txt, nfi);
										}

										txt = chInfo.GetAttribute("p_aa");
										if(txt != "")
										{
											buyer[i].Order[k].OrderInfo[j].p_aa = System.Convert.ToDecimal(txt, nfi);
										}
									}
								}
								// The suit and accessory weights are attributes on the variant
								// itself, named with three digits: psuit000, psuit001, and
								// pacs000, and so on.
								for(j = 0; j < nSuit; j++)
								{
									txt = order.GetAttribute("psuit" + j.ToString("000"));
									if(txt != "")
									{
										buyer[i].Order[k].PSuit[j] = System.Convert.ToDecimal(txt, nfi);
									}
								}

								for(j = 0; j < nAcs; j++)
								{	
									txt = order.GetAttribute("pacs" + j.ToString("000"));
									if(txt != "")
									{
										buyer[i].Order[k].PAcs[j] = System.Convert.ToDecimal(txt, nfi);
									}
								}
							}
						}
					}
				}

				//Chairs
				if(nodeLevel["Chairs"] != null)
				{
					// Each Visible ID is compared as a string with ChairIndeces by linear search;
					// IDs with no match are ignored. This only checks boxes and never unchecks
					// them.
					foreach(XmlElement vis in ((nodeLevel["Chairs"]).GetElementsByTagName("Visible")))
					{
						txt = vis.GetAttribute("ID");
						i = 0;
						while(i < Chairs.Items.Count && txt != ChairIndeces[i]) i++;
						if(i < Chairs.Items.Count)
						{
							Chairs.SetItemChecked(i, true);
						}
					}
				}
				
				//Coming
				nodeList = (nodeLevel as XmlElement).GetElementsByTagName("Coming");
				foreach(XmlElement cm in nodeList)
				{
					// The -1 start means a missing number attribute fails the range test below,
					// and that element is skipped; numbers at or beyond nComingCount are skipped
					// too.
					i = -1;
					txt = cm.GetAttribute("number");
					if(txt != "")
					{
						i = System.Convert.ToInt32(txt, nfi);
					}
					if(i >= 0 && i < nComingCount)
					{
						// Clearing bDefault marks this slot as given by the file.
						Coming[i].bDefault = false;
						txt = cm.GetAttribute("p_pair");
						if(txt != "")
						{
							Coming[i].P_pair = System.Convert.ToDecimal(txt, nfi);
						}
						for(j = 0; j < nBuyerType; j++)
						{
							// Per-buyer-type weights use two-digit names: p00 for buyer type 0,
							// p01 for type 1, and so on.
							txt = cm.GetAttribute("p" + j.ToString("00"));
							if(txt != "" && txt != null)
							{
								Coming[i].p_buyer[j] = System.Convert.ToDecimal(txt,nfi);
							}
						}
					}
				}
				
			}
			Invalidate();
			// The refresh runs after all values are loaded, so the derived views see the new data.
			// tabPage2_Enter is called directly with the button's own sender and event arguments.
			UpdateBuyerTime();
			tabPage2_Enter(sender, e);
			UpdateRulon();
			UpdateSuitEnable();

			// Selecting the first entry comes before ShowComingList.
			comboComing.SelectedIndex = 0;
			ShowComingList();

			Invalidate();
		}

		/// <summary>
		/// Rebuilds RollEnable with exactly six entries, whose positions match Rulon0..Rulon5. Each
		/// entry shows the combo's selected item, or "-" when nothing is selected. Clearing first
		/// keeps repeated calls from adding duplicates.
		/// </summary>
		void UpdateRulon()
		{
			RollEnable.Items.Clear();
			RollEnable.Items.Add(Rulon0.SelectedItem == null ? "-" : Rulon0.SelectedItem);
			RollEnable.Items.Add(Rulon1.SelectedItem == null ? "-" : Rulon1.SelectedItem);
			RollEnable.Items.Add(Rulon2.SelectedItem == null ? "-" : Rulon2.SelectedItem);
			RollEnable.Items.Add(Rulon3.SelectedItem == null ? "-" : Rulon3.SelectedItem);
			RollEnable.Items.Add(Rulon4.SelectedItem == null ? "-" : Rulon4.SelectedItem);
			RollEnable.Items.Add(Rulon5.SelectedItem == null ? "-" : Rulon5.SelectedItem);
			
			// Runs after the list is rebuilt, so it works on the fresh entries.
			UpdateRulonEnable();
		}
	}
} // namespace Editor001
