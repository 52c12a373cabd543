/*
 * Edits a wardrobe of suits and accessories, and each buyer type's models for them, in a Windows
 * Forms window, reading and writing Info\Suit.xml and Info\BuyerTypes.xml. Suit and Accessory are
 * fixed arrays of slots where a negative ID marks a free slot. listSuit and listAcs keep one row
 * per slot, so a selected row index is a slot index. IndexSuit, IndexAcs and IndexBuyer name the
 * item being edited: Save methods copy editor controls into the arrays, and Show methods copy the
 * arrays back out. Selection changes and save commands commit the editor before the index moves.
 * The buyer panel lists only live slots, so it is saved before suits change and redrawn afterwards
 * by ShowSuit and ShowAcs.
 */
namespace xmlEditor
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	using System.Xml;

	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread; Main only runs this
		/// form and returns when it closes.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}

		private void LoadSuit()
		{
			int i,j,ks;
			// Slots are reset before the file is read, so any slot the file does not name stays
			// empty, and a load that fails after this point leaves the wardrobe cleared.
			for (i=0; i<nSuit; i++) Suit[i].Clear();
			for (i=0; i<nAccessory; i++) Accessory[i].Clear();
			XmlDocument myXmlDocument;
			XmlNodeList myXmlNodeList;
			XmlElement myXmlElement;

			myXmlDocument = new XmlDocument();
			myXmlDocument.Load("Info\\Suit.xml");
			myXmlNodeList=myXmlDocument.GetElementsByTagName("Clothes");

			// Only the first Clothes element is read; a file without one leaves every slot
			// cleared.
			if (myXmlNodeList.Count>0)
			{
				XmlElement rootElem = (XmlElement)myXmlNodeList[0];

				foreach(XmlNode xNode in rootElem.GetElementsByTagName("Suit"))
				{
					XmlElement eElem = (XmlElement) xNode;
					if (eElem.GetAttribute("ID") != "")
					{
						// The ID attribute picks the slot directly and is parsed with the current
						// culture, not nfi; IDs outside 0..nSuit-1 are skipped, and a repeated ID
						// overwrites the earlier entry's fields in that slot.
						ks = Convert.ToInt32(eElem.GetAttribute("ID"));
						if (ks >= 0 && ks < nSuit)
						{
							Suit[ks].ID = ks;
							if (eElem.GetAttribute("Name") != null) Suit[ks].Name = eElem.GetAttribute("Name");
							if (eElem.GetAttribute("Type") != null) 
							{
								// The Type text is matched exactly against nameSuitType and the
								// matching index is stored; an unknown name leaves the slot's Type
								// as it was.
								int l=0;
								while (l<nSuitType && eElem.GetAttribute("Type") != nameSuitType[l]) l++;
								if (l<nSuitType) Suit[ks].Type = l;
							}
							// An empty Cost leaves the slot's cost unchanged; otherwise it is
							// parsed with nfi, so the decimal separator does not depend on the
							// machine's culture.
							if (eElem.GetAttribute("Cost") != "") Suit[ks].Cost = Convert.ToDecimal(eElem.GetAttribute("Cost"),nfi);
							Suit[ks].Pattern = eElem.GetAttribute("Pattern");
							myXmlElement = eElem["Gift"];
							if (myXmlElement != null)
							{
								// Gift entry j comes from the attribute "link" plus a two-digit
								// index, e.g. j=3 reads link03; an absent attribute leaves that
								// entry unchanged, which pairs with the writer omitting zero
								// gifts.
								for (j=0; j<nGift; j++)
								{
									String str = myXmlElement.GetAttribute("link"+j.ToString("00"));
									if (str != null && str != "")
										Suit[ks].Gift[j] = Convert.ToInt32(str,nfi);
								}
							}
						}
					}
				}
// ------------------------ Accessories
				foreach(XmlNode xNode in rootElem.GetElementsByTagName("Accessory"))
				{
					XmlElement eElem = (XmlElement) xNode;
					if (eElem.GetAttribute("ID") != "")
					{
						// Same slot rules as for suits: the ID is the array index, and
						// out-of-range IDs are dropped.
						ks = Convert.ToInt32(eElem.GetAttribute("ID"));
						if (ks >= 0 && ks < nAccessory)
						{
							Accessory[ks].ID = ks;
							Accessory[ks].Name = eElem.GetAttribute("Name");
							if (eElem.GetAttribute("Cost") != "") Accessory[ks].Cost = Convert.ToDecimal(eElem.GetAttribute("Cost"),nfi);
							if (eElem.GetAttribute("Type") != null)
							{
								// Accessory types are looked up in the same nameSuitType table;
								// the editor shows them offset by 5.
								int l=0;
								while (l<nSuitType && eElem.GetAttribute("Type") != nameSuitType[l]) l++;
								if (l<nSuitType) Accessory[ks].Type = l;
							}
							Accessory[ks].ModelHanger = eElem.GetAttribute("ModelHanger");
							myXmlElement = eElem["Gift"];
							if (myXmlElement != null)
							{
								for (j=0; j<nGift; j++)
								{
									String str = myXmlElement.GetAttribute("link"+j.ToString("00"));
									if (str != null && str != "")
										Accessory[ks].Gift[j] = Convert.ToInt32(str,nfi);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Fills one row per slot, assuming listSuit holds at least nSuit rows of five columns.
		/// Free slots get blank text, so the row index stays equal to the slot index.
		/// nameSuitTypeRus is indexed by Type, so Type must be a valid index there.
		/// </summary>
		private void ShowSuit()
		{
			for (int i=0;i<nSuit;i++)
			{
				if (Suit[i].ID>=0)
				{
					listSuit.Items[i].SubItems[0].Text = Suit[i].ID.ToString();
					listSuit.Items[i].SubItems[1].Text = Suit[i].Name;
					listSuit.Items[i].SubItems[2].Text = nameSuitTypeRus[Suit[i].Type];
					listSuit.Items[i].SubItems[3].Text = Suit[i].Cost.ToString();
					listSuit.Items[i].SubItems[4].Text = Suit[i].Pattern;
				}
				else
				{
					listSuit.Items[i].SubItems[0].Text = "";
					listSuit.Items[i].SubItems[1].Text = "";
					listSuit.Items[i].SubItems[2].Text = "";
					listSuit.Items[i].SubItems[3].Text = "";
					listSuit.Items[i].SubItems[4].Text = "";
				}
			}
			// The buyer panel lists only live slots, so it is rebuilt with the wardrobe.
			ShowBuyer();
		}

		/// <summary>
		/// Mirrors ShowSuit for listAcs, with the hanger model in the fifth column.
		/// </summary>
		private void ShowAcs()
		{
			for (int i=0;i<nAccessory;i++)
			{
				if (Accessory[i].ID>=0)
				{
					listAcs.Items[i].SubItems[0].Text = Accessory[i].ID.ToString();
					listAcs.Items[i].SubItems[1].Text = Accessory[i].Name;
					listAcs.Items[i].SubItems[2].Text = nameSuitTypeRus[Accessory[i].Type];
					listAcs.Items[i].SubItems[3].Text = Accessory[i].Cost.ToString();
					listAcs.Items[i].SubItems[4].Text = Accessory[i].ModelHanger;
				}
				else
				{
					listAcs.Items[i].SubItems[0].Text = "";
					listAcs.Items[i].SubItems[1].Text = "";
					listAcs.Items[i].SubItems[2].Text = "";
					listAcs.Items[i].SubItems[3].Text = "";
					listAcs.Items[i].SubItems[4].Text = "";
				}
			}
			// The buyer panel lists only live slots, so it is rebuilt with the wardrobe.
			ShowBuyer();
		}

		/// <summary>
		/// Resets the suit editor to the no-selection defaults: ID -1, cost 100, move 0, size 1 and
		/// every gift combo at its first entry.
		/// </summary>
		private void ClearOneSuit() 
		{
			numIDSuit.Value			= -1;
			textNameSuit.Text		= "";
			comboTypeSuit.SelectedIndex = 0;
			numCostSuit.Value		= 100;
			textModelSuit.Text		= "";
			numMoveHanger.Value		= 0;
			numMoveIcon.Value		= 0;
			numSizeHanger.Value		= 1;
			numSizeIcon.Value		= 1;
			comboBox3.SelectedIndex = 0;
			comboBox4.SelectedIndex = 0;
			comboBox5.SelectedIndex = 0;
			comboBox6.SelectedIndex = 0;
			comboBox7.SelectedIndex = 0;
			comboBox8.SelectedIndex = 0;
			comboBox9.SelectedIndex = 0;
			comboBox11.SelectedIndex= 0;
		}

		/// <summary>
		/// Accessory counterpart of ClearOneSuit, with the same ID -1 and cost 100 defaults.
		/// </summary>
		private void ClearOneAcs() 
		{
			numIDAcs.Value			= -1;
			textNameAcs.Text		= "";
			comboTypeAcs.SelectedIndex = 0;
			numCostAcs.Value		= 100;
			textHangerAcs.Text		= "";
			comboBox12.SelectedIndex= 0;
			comboBox14.SelectedIndex= 0;
			comboBox15.SelectedIndex= 0;
			comboBox16.SelectedIndex= 0;
			comboBox17.SelectedIndex= 0;
			comboBox18.SelectedIndex= 0;
			comboBox19.SelectedIndex= 0;
			comboBox20.SelectedIndex= 0;
		}

		/// <summary>
		/// Copies the selected suit slot into the editor. Type and each Gift value are used
		/// directly as combo indices, so they must fall inside each combo's item range.
		/// </summary>
		private void ShowOneSuit() 
		{
			if (IndexSuit<0) { labelSuit.Text = "не выбрано"; ClearOneSuit(); return; }
			labelSuit.Text = Suit[IndexSuit].ID.ToString() + ". " + Suit[IndexSuit].Name;
			numIDSuit.Value			= Suit[IndexSuit].ID;
			textNameSuit.Text		= Suit[IndexSuit].Name;
			comboTypeSuit.SelectedIndex = Suit[IndexSuit].Type;
			numCostSuit.Value		= Suit[IndexSuit].Cost;
			textModelSuit.Text		= Suit[IndexSuit].Pattern;
			numMoveHanger.Value		= Suit[IndexSuit].hmove_hanger;
			numMoveIcon.Value		= Suit[IndexSuit].hmove_icon;
			numSizeHanger.Value		= Suit[IndexSuit].hsize_hanger;
			numSizeIcon.Value		= Suit[IndexSuit].hsize_icon;
			comboBox3.SelectedIndex = Suit[IndexSuit].Gift[0];
			comboBox4.SelectedIndex = Suit[IndexSuit].Gift[1];
			comboBox5.SelectedIndex = Suit[IndexSuit].Gift[2];
			comboBox6.SelectedIndex = Suit[IndexSuit].Gift[3];
			comboBox7.SelectedIndex = Suit[IndexSuit].Gift[4];
			comboBox8.SelectedIndex = Suit[IndexSuit].Gift[5];
			comboBox9.SelectedIndex = Suit[IndexSuit].Gift[6];
			comboBox11.SelectedIndex= Suit[IndexSuit].Gift[7];
		}

		private void ShowOneAcs() 
		{
			if (IndexAcs<0) { labelAcs.Text = "не выбрано"; ClearOneAcs(); return; }
			labelAcs.Text = Accessory[IndexAcs].ID.ToString() + ". " + Accessory[IndexAcs].Name;
			numIDAcs.Value			= Accessory[IndexAcs].ID;
			textNameAcs.Text		= Accessory[IndexAcs].Name;
			// Accessory types sit at 5 and above in the shared type table, while comboTypeAcs
			// starts at 0; e.g. Type 7 selects entry 2, and SaveAcs adds the 5 back.
			comboTypeAcs.SelectedIndex = Accessory[IndexAcs].Type-5;
			numCostAcs.Value		= Accessory[IndexAcs].Cost;
			textHangerAcs.Text		= Accessory[IndexAcs].ModelHanger;
			// The gift combos run in reverse order: comboBox12 shows Gift[7] and comboBox20 shows
			// Gift[0], the same pairing SaveAcs writes back.
			comboBox12.SelectedIndex= Accessory[IndexAcs].Gift[7];
			comboBox14.SelectedIndex= Accessory[IndexAcs].Gift[6];
			comboBox15.SelectedIndex= Accessory[IndexAcs].Gift[5];
			comboBox16.SelectedIndex= Accessory[IndexAcs].Gift[4];
			comboBox17.SelectedIndex= Accessory[IndexAcs].Gift[3];
			comboBox18.SelectedIndex= Accessory[IndexAcs].Gift[2];
			comboBox19.SelectedIndex= Accessory[IndexAcs].Gift[1];
			comboBox20.SelectedIndex= Accessory[IndexAcs].Gift[0];
		}

		private void listAcs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The previous accessory's edits are committed while IndexAcs still points at it; once
			// the index changes, ShowOneAcs overwrites the editor.
			SaveAcs();
			IndexAcs = -1;
			// Rows are slots, as ShowAcs keeps one row per slot and blanks deleted ones.
			if (listAcs.SelectedIndices.Count>0) IndexAcs = listAcs.SelectedIndices[0];
			ShowOneAcs();
		}

		private void listSuit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Same commit-then-switch order as for accessories; SaveSuit also commits the buyer
			// panel.
			SaveSuit();
			IndexSuit = -1;
			if (listSuit.SelectedIndices.Count>0) IndexSuit = listSuit.SelectedIndices[0];
			ShowOneSuit();
		}

		/// <summary>
		/// Writes the editor into the selected slot and redraws the list. The ID comes from
		/// numIDAcs, so entering -1 frees the slot. Another number changes the stored ID without
		/// moving the slot, and because the file keeps that ID, a reload puts the item in that
		/// slot.
		/// </summary>
		private void SaveAcs() 
		{
			if (IndexAcs>=0 && IndexAcs<nAccessory)
			{
				Accessory[IndexAcs].ID		= Convert.ToInt32(numIDAcs.Value);
				Accessory[IndexAcs].Name	= textNameAcs.Text;
				Accessory[IndexAcs].Type	= comboTypeAcs.SelectedIndex+5;
				Accessory[IndexAcs].Cost	= numCostAcs.Value;
				Accessory[IndexAcs].ModelHanger = textHangerAcs.Text;
				Accessory[IndexAcs].Gift[7] = comboBox12.SelectedIndex;
				Accessory[IndexAcs].Gift[6] = comboBox14.SelectedIndex;
				Accessory[IndexAcs].Gift[5] = comboBox15.SelectedIndex;
				Accessory[IndexAcs].Gift[4] = comboBox16.SelectedIndex;
				Accessory[IndexAcs].Gift[3] = comboBox17.SelectedIndex;
				Accessory[IndexAcs].Gift[2] = comboBox18.SelectedIndex;
				Accessory[IndexAcs].Gift[1] = comboBox19.SelectedIndex;
				Accessory[IndexAcs].Gift[0] = comboBox20.SelectedIndex;
				labelAcs.Text	= Accessory[IndexAcs].ID.ToString() + ". " + Accessory[IndexAcs].Name;
				ShowAcs();
			}
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			SaveAcs();
		}

		/// <summary>
		/// Delete: an ID of -1 frees the slot. SaveAcs is not called, so unsaved editor values are
		/// dropped before the selection and editor are cleared.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			if (IndexAcs>=0 && IndexAcs<nAccessory)
			{
				Accessory[IndexAcs].ID = -1;
				ShowAcs();
				IndexAcs = -1;
				ShowOneAcs();
			}
		}

		/// <summary>
		/// New: commits the current edit, then takes the first free slot and gives it an ID equal
		/// to its index and Type 5, the first accessory type. E.g. with slots 0 and 1 used and 2
		/// free, IndexAcs becomes 2 with ID 2. With no free slot, the selection is cleared.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
			SaveAcs();
			int i=0;
			while (i<nAccessory && Accessory[i].ID>=0) i++;
			if (i<nAccessory) { IndexAcs = i; Accessory[i].ID = i; Accessory[i].Type = 5; }
				else IndexAcs = -1;
			ShowOneAcs();
			ShowAcs();
		}

		/// <summary>
		/// Commits the suit editor into the selected slot under the same ID rules as SaveAcs.
		/// </summary>
		private void SaveSuit() 
		{
			// The buyer panel's rows are committed while they still match the live suits and
			// accessories; ShowSuit and ShowAcs rebuild them after any change.
			SaveBuyer();
			if (IndexSuit>=0 && IndexSuit<nSuit)
			{
				Suit[IndexSuit].ID			= Convert.ToInt32(numIDSuit.Value);
				Suit[IndexSuit].Name		= textNameSuit.Text;
				Suit[IndexSuit].Type		= comboTypeSuit.SelectedIndex;
				Suit[IndexSuit].Cost		= numCostSuit.Value;
				Suit[IndexSuit].Pattern		= textModelSuit.Text;
				Suit[IndexSuit].hmove_hanger= numMoveHanger.Value;
				Suit[IndexSuit].hsize_hanger= numSizeHanger.Value;
				Suit[IndexSuit].hmove_icon  = numMoveIcon.Value;
				Suit[IndexSuit].hsize_icon  = numSizeIcon.Value;
				Suit[IndexSuit].Gift[0] = comboBox3.SelectedIndex;
				Suit[IndexSuit].Gift[1] = comboBox4.SelectedIndex;
				Suit[IndexSuit].Gift[2] = comboBox5.SelectedIndex;
				Suit[IndexSuit].Gift[3] = comboBox6.SelectedIndex;
				Suit[IndexSuit].Gift[4] = comboBox7.SelectedIndex;
				Suit[IndexSuit].Gift[5] = comboBox8.SelectedIndex;
				Suit[IndexSuit].Gift[6] = comboBox9.SelectedIndex;
				Suit[IndexSuit].Gift[7] = comboBox11.SelectedIndex;
				labelSuit.Text	= Suit[IndexSuit].ID.ToString() + ". " + Suit[IndexSuit].Name;
				ShowSuit();
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			SaveSuit();
		}

		/// <summary>
		/// Deletes the selected suit as accessory deletion does, without saving pending edits
		/// first.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (IndexSuit>=0 && IndexSuit<nSuit)
			{
				Suit[IndexSuit].ID = -1;
				ShowSuit();
				IndexSuit = -1;
				ShowOneSuit();
			}
		}

		/// <summary>
		/// Adds a suit in the first free slot with an ID equal to its index; unlike accessories,
		/// Type keeps whatever the slot held.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			SaveSuit();
			int i=0;
			while (i<nSuit && Suit[i].ID>=0) i++;
			if (i<nSuit) { IndexSuit = i; Suit[i].ID = i; }
				else IndexSuit = -1;
			ShowOneSuit();
			ShowSuit();
		}

		/// <summary>
		/// Save wardrobe: commits both editors, then rebuilds Info\Suit.xml from scratch with every
		/// live suit followed by every live accessory.
		/// </summary>
		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			int i,k;

			SaveSuit();
			SaveAcs();

			XmlDocument myXmlDocument;
			XmlElement	myXmlRootElem;
			XmlElement	myXmlElement,myXmlElement2;

			myXmlDocument = new XmlDocument();
			myXmlDocument.LoadXml("<Clothes></Clothes>");
			myXmlRootElem = myXmlDocument.DocumentElement;
			XmlDeclaration xmldecl;
			// XmlDocument.Save writes the file in the encoding named by this declaration.
			xmldecl = myXmlDocument.CreateXmlDeclaration("1.0", "windows-1251", 
				null);
			myXmlDocument.InsertBefore(xmldecl, myXmlRootElem);

			for (i=0;i<nSuit;i++)
				if (Suit[i].ID >= 0)
				{
					myXmlElement = myXmlDocument.CreateElement("Suit") ;
					// The stored ID is written, not the loop index, and LoadSuit uses it as the
					// slot on reload.
					myXmlElement.SetAttribute("ID",		Suit[i].ID.ToString(nfi));
					myXmlElement.SetAttribute("Type",	nameSuitType[Suit[i].Type]);
					myXmlElement.SetAttribute("Name",	Suit[i].Name);
					myXmlElement.SetAttribute("Cost",	Suit[i].Cost.ToString(nfi));
					myXmlElement.SetAttribute("Pattern",Suit[i].Pattern);
					myXmlElement2 = myXmlDocument.CreateElement("Gift");
					for (k=0; k<nGift; k++)
					{
						// Only positive gift links are written, e.g. Gift[2]=5 gives link02="5";
						// zero entries are omitted.
						if (Suit[i].Gift[k]>0)
							myXmlElement2.SetAttribute("link"+k.ToString("00"), Suit[i].Gift[k].ToString(nfi));
					}
					myXmlElement.AppendChild(myXmlElement2);
					myXmlRootElem.AppendChild(myXmlElement);
				}

			foreach (SAcsParam Acs in Accessory)
				if (Acs.ID >= 0)
				{
					myXmlElement = myXmlDocument.CreateElement("Accessory") ;
					myXmlElement.SetAttribute("ID",		 Acs.ID.ToString(nfi));
					myXmlElement.SetAttribute("Type",	 nameSuitType[Acs.Type]);
					myXmlElement.SetAttribute("Name",	 Acs.Name);
					myXmlElement.SetAttribute("Cost",	 Acs.Cost.ToString(nfi));
					myXmlElement.SetAttribute("ModelHanger",Acs.ModelHanger);
					myXmlElement2 = myXmlDocument.CreateElement("Gift");
					for (k=0; k<nGift; k++)
					{
						if (Acs.Gift[k]>0)
							myXmlElement2.SetAttribute("link"+k.ToString("00"), Acs.Gift[k].ToString(nfi));
					}
					myXmlElement.AppendChild(myXmlElement2);
					myXmlRootElem.AppendChild(myXmlElement);
				}

			myXmlDocument.Save("Info\\Suit.xml");
		}

		/// <summary>
		/// Reload wardrobe: nothing is saved first, so unsaved edits are discarded. Both selections
		/// are cleared before the slots change, then the lists and editors are redrawn. Finally the
		/// buyer type is deselected so its panels hide; buyer data itself is not reloaded here.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			IndexSuit = -1;
			IndexAcs = -1;
			LoadSuit();
			ShowSuit();
			ShowAcs();
			ShowOneAcs();
			ShowOneSuit();

			IndexBuyer = -1;
			comboBox1.SelectedIndex = 0;
			ShowBuyer();
		}

		/// <summary>
		/// Reloads buyer types through LoadBuyerTypes, then deselects the buyer type.
		/// </summary>
		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			LoadBuyerTypes();
			IndexBuyer = -1;
			comboBox1.SelectedIndex = 0;
			ShowBuyer();
		}

		/// <summary>
		/// Save everything: the wardrobe first, then the buyer types.
		/// </summary>
		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			menuItem1_Click(sender, e);
			menuItem8_Click(sender, e);
		}

		/// <summary>
		/// Rebuilds BuyerTypes.xml from scratch. Types that are not Enabled are left out of the
		/// file entirely.
		/// </summary>
		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			SaveBuyer();

			XmlDocument myXmlDocument;
			XmlElement	myXmlRootElem;
			XmlElement	myXmlElement,myXmlElement2,myXmlElement3;

			myXmlDocument = new XmlDocument();
			myXmlDocument.LoadXml("<BuyerTypes></BuyerTypes>");
			myXmlRootElem = myXmlDocument.DocumentElement;
			XmlDeclaration xmldecl;
			xmldecl = myXmlDocument.CreateXmlDeclaration("1.0", "windows-1251", 
				null);
			myXmlDocument.InsertBefore(xmldecl, myXmlRootElem);

			for (int j=0; j<nBuyerType; j++)
				if (BuyerType[j].Enabled)
				{
					// Element names carry the index, e.g. type 4 becomes Buyer04 and suit slot 12
					// becomes ModelSuit012.
					myXmlElement = myXmlDocument.CreateElement("Buyer"+j.ToString("00")) ;
					myXmlElement.SetAttribute("Suffix", BuyerType[j].suffix);
					myXmlRootElem.AppendChild(myXmlElement);

					// Every suit slot that has a model is written, whether or not that suit is
					// live.
					for (int i=0; i<nSuit; i++)
					{
						if (BuyerType[j].modelSuit[i].model != "" && BuyerType[j].modelSuit[i].model != null)
						{
							myXmlElement2 = myXmlDocument.CreateElement("ModelSuit"+i.ToString("000"));
							myXmlElement2.SetAttribute("model", BuyerType[j].modelSuit[i].model);
							myXmlElement2.SetAttribute("hmove", BuyerType[j].modelSuit[i].hmove.ToString(nfi));
							myXmlElement2.SetAttribute("hsize", BuyerType[j].modelSuit[i].hsize.ToString(nfi));
							myXmlElement3 = myXmlDocument.CreateElement("Relation"); // Взаимосвязь
							// Relations are written only for positive values, one attribute per
							// slot, e.g. relation[3]=2 gives r003="2".
							for (int k=0; k<nSuit; k++)
								if (BuyerType[j].modelSuit[i].relation[k] > 0)
									myXmlElement3.SetAttribute("r"+k.ToString("000"), BuyerType[j].modelSuit[i].relation[k].ToString(nfi));
							myXmlElement2.AppendChild(myXmlElement3);
							myXmlElement.AppendChild(myXmlElement2);
						}
					}

					for (int i=0; i<nAccessory; i++)
					{
						if (BuyerType[j].modelAcs[i] != "" && BuyerType[j].modelAcs[i] != null)
						{
							myXmlElement2 = myXmlDocument.CreateElement("ModelAcs"+i.ToString("000"));
							myXmlElement2.SetAttribute("Value", BuyerType[j].modelAcs[i]);
							myXmlElement.AppendChild(myXmlElement2);
						}
					}

					myXmlElement2 = myXmlDocument.CreateElement("DefaultBottom");
					myXmlElement2.SetAttribute("Value", BuyerType[j].DefaultBottom);
					myXmlElement.AppendChild(myXmlElement2);
					myXmlElement2 = myXmlDocument.CreateElement("DefaultTop");
					myXmlElement2.SetAttribute("Value", BuyerType[j].DefaultTop);
					myXmlElement.AppendChild(myXmlElement2);
					myXmlElement2 = myXmlDocument.CreateElement("scale");
					myXmlElement2.SetAttribute("Value", BuyerType[j].scale.ToString(nfi));
					myXmlElement.AppendChild(myXmlElement2);

					// At most nAnim animation blocks are written, and never more than tegAnim has
					// names for.
					for (int i=0; i<nAnim && i<tegAnim.GetLength(0); i++)
					{
						XmlElement	myElem = myXmlDocument.CreateElement(tegAnim[i]);
						BuyerType[j].parAnim[i].Write(myElem, nfi);
						myXmlElement.AppendChild(myElem);

					}
				}

			myXmlDocument.Save("Info\\BuyerTypes.xml");
		}

		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			// Меню Читать гардероб всё
			menuItem4_Click(sender, e);
			menuItem5_Click(sender, e);
		}




		/// <summary>
		/// Commits the buyer panel into BuyerType[IndexBuyer]; checkBox1 is inverted, so checked
		/// means disabled.
		/// </summary>
		private void SaveBuyer() 
		{
			if (IndexBuyer < 0) return;

			BuyerType[IndexBuyer].Enabled = !checkBox1.Checked;
			BuyerType[IndexBuyer].suffix = textBox1.Text;
			BuyerType[IndexBuyer].scale = numericUpDown3.Value;

			BuyerType[IndexBuyer].DefaultTop = textBox2.Text;
			BuyerType[IndexBuyer].DefaultBottom = textBox3.Text;

			// listView2 has a row only for each live suit, in slot order, so each row is matched
			// to the next slot whose ID is not negative. E.g. with slots 0 and 2 live and 1 free,
			// row 0 goes to slot 0 and row 1 skips to slot 2. This holds only while the live set
			// matches what ShowBuyer listed.
			int i=0, j=-1;
			while (i<listView2.Items.Count && j<nSuit)
			{
				for (j=j+1; j<nSuit && Suit[j].ID<0; j++) ;
				if (j<nSuit) BuyerType[IndexBuyer].modelSuit[j].model = listView2.Items[i].Text;
				i++;
			}

			// Same row-to-slot walk for accessories and listView1.
			i=0;
			j=-1;
			while (i<listView1.Items.Count && j<nAccessory)
			{
				for (j=j+1; j<nAccessory && Accessory[j].ID<0; j++) ;
				if (j<nAccessory) BuyerType[IndexBuyer].modelAcs[j] = listView1.Items[i].Text;
				i++;
			}

			// hmove and hsize apply only to the one suit model chosen by IndexModelSuit, not to
			// every row.
			if (IndexModelSuit >= 0)
			{
				BuyerType[IndexBuyer].modelSuit[IndexModelSuit].hmove = numHMove.Value;
				BuyerType[IndexBuyer].modelSuit[IndexModelSuit].hsize = numHSize.Value;
			}

			// SaveAnimParam uses IndexBuyer without checking it and relies on the early return
			// above.
			SaveAnimParam();
		}

		/// <summary>
		/// Writes the animation controls into the slot currently chosen in comboBox2, so it must
		/// run before that selection changes.
		/// </summary>
		private void SaveAnimParam() 
		{
			// Only the nAnim animation slots are stored; other selections are ignored.
			if (comboBox2.SelectedIndex >= 0 && comboBox2.SelectedIndex < nAnim)
			{
				BuyerType[IndexBuyer].parAnim[comboBox2.SelectedIndex].nFrame = numFrame.Value;
				BuyerType[IndexBuyer].parAnim[comboBox2.SelectedIndex].iter = numIterMax.Value;
				BuyerType[IndexBuyer].parAnim[comboBox2.SelectedIndex].PauseReg = numPauseReg.Value;
				BuyerType[IndexBuyer].parAnim[comboBox2.SelectedIndex].Cycle = checkCycle.Checked;
			}
		}

		/// <summary>
		/// All four buyer panels are shown or hidden together.
		/// </summary>
		private void EnableBuyer(bool enable)
		{
			panel7.Visible = enable;
			panel11.Visible = enable;
			groupBox2.Visible = enable;
			groupBox1.Visible = enable;
		}

		/// <summary>
		/// Loads the chosen animation slot into the controls and lists its scenario items,
		/// formatted with nfi. It returns early, leaving the controls untouched, when no buyer is
		/// selected or the slot is out of range. bLockedUpDowns is true only while the controls are
		/// being set.
		/// </summary>
		private void ShowAnimParam()
		{
			int indx = comboBox2.SelectedIndex;
			if (indx >= nAnim || indx < 0 || IndexBuyer < 0) return;
			bLockedUpDowns = true;

			numFrame.Value = BuyerType[IndexBuyer].parAnim[indx].nFrame;
			numIterMax.Value = BuyerType[IndexBuyer].parAnim[indx].iter;
			numPauseReg.Value = BuyerType[IndexBuyer].parAnim[indx].PauseReg;
			checkCycle.Checked= BuyerType[IndexBuyer].parAnim[indx].Cycle;
			listAnim.Items.Clear();
			IEnumerator en = BuyerType[IndexBuyer].parAnim[indx].items.GetEnumerator();
			while (en.MoveNext()) listAnim.Items.Add((en.Current as ScenarioItem).ToString(nfi));

			bLockedUpDowns = false;
		}

		/// <summary>
		/// Refreshes only the scenario list and leaves the numeric controls and bLockedUpDowns as
		/// they are.
		/// </summary>
		private void ShowScenario()
		{
			int indx = comboBox2.SelectedIndex;
			if (indx >= nAnim || indx < 0 || IndexBuyer < 0) return;
			listAnim.Items.Clear();
			IEnumerator en = BuyerType[IndexBuyer].parAnim[indx].items.GetEnumerator();
			while (en.MoveNext()) listAnim.Items.Add((en.Current as ScenarioItem).ToString(nfi));
		}

		/// <summary>
		/// Rebuilds the buyer panel from BuyerType[IndexBuyer]. With no selection it hides the
		/// panels and the checkbox; otherwise the panels show only for enabled types.
		/// </summary>
		private void ShowBuyer()
		{
			checkBox1.Visible = IndexBuyer >= 0;
			if (IndexBuyer < 0)
			{
				EnableBuyer(false);
				return;
			}
			EnableBuyer(BuyerType[IndexBuyer].Enabled);

			textBox1.Text = BuyerType[IndexBuyer].suffix;
			numericUpDown3.Value = BuyerType[IndexBuyer].scale;
			textBox2.Text = BuyerType[IndexBuyer].DefaultTop;
			textBox3.Text = BuyerType[IndexBuyer].DefaultBottom;

			// Одежда
			listView2.Items.Clear();
			comboSuitLink.Items.Clear();
			// Entry 0 is a "---" placeholder, so entry k>0 names the k-th live suit, not slot k.
			comboSuitLink.Items.Add("---");
			// Rows are added only for live suits in slot order, which is the order SaveBuyer walks
			// to map rows back to slots.
			for (int i=0; i<nSuit; i++)
				if (Suit[i].ID >= 0)
				{
					string[] str = new string[2];
					str[0] = BuyerType[IndexBuyer].modelSuit[i].model;
					str[1] = Suit[i].ID.ToString()+". "+Suit[i].Name;
					listView2.Items.Add(new ListViewItem(str));
					comboSuitLink.Items.Add(Suit[i].ID.ToString()+". "+Suit[i].Name);
				}
			comboSuitLink.SelectedIndex = 0;
			comboLink.SelectedIndex = 0;

			// Аксесуары
			listView1.Items.Clear();
			// Accessory rows follow the same live-slot order that SaveBuyer relies on.
			for (int i=0; i<nAccessory; i++)
				if (Accessory[i].ID >= 0)
				{
					string[] str = new string[2];
					str[0] = BuyerType[IndexBuyer].modelAcs[i];
					str[1] = Accessory[i].ID.ToString()+". "+Accessory[i].Name;
					listView1.Items.Add(new ListViewItem(str));
				}

			// Анимация
			ShowAnimParam();

			// The checkbox shows the inverse of Enabled, matching how SaveBuyer reads it.
			checkBox1.Checked = !BuyerType[IndexBuyer].Enabled;
		}
	}
}
