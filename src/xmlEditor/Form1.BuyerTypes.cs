/*
 * Loads per-buyer-type settings from Info\BuyerTypes.xml into the BuyerType array, then lets the
 * form edit the entry chosen in comboBox1. Handlers copy control values back into that entry,
 * using IndexBuyer for the buyer, IndexModelSuit for the suit and comboBox2's index for the
 * animation slot. Animation scenarios are ArrayLists of ScenarioItem. They are edited through the
 * Form2 dialog, then Level() is called on them and the list rows are redrawn. Three calculator
 * buttons derive a move and size pair from two bounds.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Collections;
using System.Windows.Forms;

namespace xmlEditor
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SaveBuyer is called before IndexBuyer changes, so at that moment it still sees the
			// previous selection.
			this.SaveBuyer();
			// The first combo entry maps to -1, meaning no buyer; entry 3 maps to BuyerType[2].
			this.IndexBuyer=this.comboBox1.SelectedIndex-1;

			// The suit selection is reset to -1 because the listView2 handler writes numHMove and
			// numHSize back only when IndexModelSuit is at least 0. Without the reset, the old
			// buyer's values would be stored into the new buyer.
			this.IndexModelSuit=-1;
			this.numHMove.Value=0;
			this.numHSize.Value=0;
			this.label22.Text="";
			this.textBox4.Text="";
			// When comboSuitLink is empty it gets -1; comboLink is expected to have at least one
			// item.
			this.comboSuitLink.SelectedIndex=(this.comboSuitLink.Items.Count>0)?0:-1;
			this.comboLink.SelectedIndex=0;

			this.ShowBuyer();
		}

		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SaveBuyer();
			// The && short-circuits, so BuyerType[-1] is never read when no buyer is selected.
			this.EnableBuyer(this.IndexBuyer>=0&&this.BuyerType[this.IndexBuyer].Enabled);
		}

		/// <summary>
		/// Every slot is cleared and given its default suffix first, so a buyer with no element in
		/// the file keeps the cleared state. Enabled is set to true here only for buyers that are
		/// found.
		/// </summary>
		private void LoadBuyerTypes()
		{
			int i;
			for(i=0; i<nBuyerType; i++)
			{
				this.BuyerType[i].Clear();
				this.BuyerType[i].suffix=this.suffixBuyerType[i];
			}

			XmlDocument doc = new XmlDocument();
			// The path is relative to the process's current directory, and Load throws on a
			// missing or malformed file; nothing here catches it.
			doc.Load("Info\\BuyerTypes.xml");

			// Only the first BuyerTypes element is read. If there is none, every slot keeps its
			// cleared state.
			XmlNodeList list = doc.GetElementsByTagName("BuyerTypes");
			if(list.Count>0)
			{
				int n,nn;
				XmlElement root=(XmlElement)list[0];

				for(i=0; i<nBuyerType; i++)
				{
					// Child names are zero-padded to two digits: i=3 looks up "Buyer03". The
					// indexer returns null when no such child exists.
					XmlElement buyer=root["Buyer"+i.ToString("00")];

					if(buyer!=null)
					{
						this.BuyerType[i].Enabled=true;

						// GetAttribute returns an empty string for a missing attribute, so an
						// absent or empty Suffix keeps the default from suffixBuyerType.
						if(buyer.GetAttribute("Suffix")!="")
						{
							this.BuyerType[i].suffix=buyer.GetAttribute("Suffix");
						}

						if(buyer["DefaultBottom"]!=null)
						{
							this.BuyerType[i].DefaultBottom=buyer["DefaultBottom"].GetAttribute("Value");
						}
						if(buyer["DefaultTop"]!=null)
						{
							this.BuyerType[i].DefaultTop=buyer["DefaultTop"].GetAttribute("Value");
						}

						//Model&Size for uniforme

						for(n=0; n<nSuit; n++)
						{
							// Three-digit suffixes tie each element to its array slot: n=7 reads
							// "ModelSuit007" into modelSuit[7].
							XmlElement msuit=buyer["ModelSuit"+n.ToString("000")];
							if(msuit!=null)
							{
								this.BuyerType[i].modelSuit[n].model=msuit.GetAttribute("model");

								if(msuit.GetAttribute("hmove")!="")
								{
									// Parsing uses nfi, so the decimal separator does not depend
									// on the user's culture. Text that is not a number throws.
									this.BuyerType[i].modelSuit[n].hmove=Convert.ToDecimal(msuit.GetAttribute("hmove"),this.nfi);
								}

								if(msuit.GetAttribute("hsize")!="")
								{
									this.BuyerType[i].modelSuit[n].hsize=Convert.ToDecimal(msuit.GetAttribute("hsize"),this.nfi);
								}

								//Relations with otherr uniformes

								XmlElement relations=msuit["Relation"];
								if(relations!=null)
								{
									for(nn=0; nn<nSuit; nn++)
									{
										// Attribute "r005" on suit n's Relation element fills
										// relation[5]. Missing attributes leave that link as Clear
										// set it.
										string sRelat=relations.GetAttribute("r"+nn.ToString("000"));
										if(sRelat!=null&&sRelat!="")
										{
											this.BuyerType[i].modelSuit[n].relation[nn]=Convert.ToInt32(sRelat);
										}
									}
								}
							}
						}

						//Bijou&Accessiores

						for(n=0; n<nAccessory; n++)
						{
							// Accessory slots use the same three-digit scheme, for example
							// "ModelAcs012"; absent ones keep their cleared value.
							XmlElement acc=buyer["ModelAcs"+n.ToString("000")];
							if(acc!=null)
							{
								this.BuyerType[i].modelAcs[n]=acc.GetAttribute("Value");
							}
						}

						//Scale,etc...

						GetDecimalFromXml(buyer["scale"],ref this.BuyerType[i].scale);

						//Anims

						for(n=0; n<nAnim && n<this.tegAnim.GetLength(0); n++)
						{
							// The loop stops at nAnim or at the length of tegAnim, whichever is
							// smaller. Each slot reads the child named by tegAnim[n], which may be
							// null when the file lacks it.
							this.BuyerType[i].parAnim[n].Read(buyer[this.tegAnim[n]],this.nfi);
						}
					}
				}
			}
		}
		/// <summary>
		/// Leaves v untouched when the element or its Value attribute is missing or empty, so the
		/// caller's existing value serves as the default.
		/// </summary>
		private void GetDecimalFromXml(XmlElement elem, ref decimal v)
		{
			if(elem!=null&&elem.GetAttribute("Value")!="")
			{
				v=Convert.ToDecimal(elem.GetAttribute("Value"),this.nfi);
			}
		}
		/// <summary>
		/// Clears the parameters first, so a null root yields a fully cleared set and a partial
		/// element leaves the unnamed fields at their cleared values.
		/// </summary>
		private void GetFromXml(XmlElement root, ref SObjectAnimationParam animpar)
		{
			animpar.Clear();

			if(root==null)
			{
				return;
			}

			GetDecimalFromXml(root["nFrame"],ref animpar.nFrame);
			GetDecimalFromXml(root["PauseReg"],ref animpar.PauseReg);
			GetDecimalFromXml(root["PauseMin"],ref animpar.PauseMin);
			GetDecimalFromXml(root["PauseMax"],ref animpar.PauseMax);
			GetDecimalFromXml(root["IterMax"],ref animpar.IterMax);
			GetDecimalFromXml(root["FrameCenter"],ref animpar.FrameCenter);
			GetDecimalFromXml(root["PauseCenter_Min"],ref animpar.PauseCenter_Min);
			GetDecimalFromXml(root["PauseCenter_Max"],ref animpar.PauseCenter_Max);

			XmlElement anti=root["Antisymmetric"];
			animpar.bAntiSymmetric=false;
			if(anti!=null&&anti.GetAttribute("Value")!=null&&anti.GetAttribute("Value")!="")
			{
				// Convert.ToBoolean accepts "True" or "False" in any letter case; any other text
				// throws.
				animpar.bAntiSymmetric=Convert.ToBoolean(anti.GetAttribute("Value"));
			}

			GetDecimalFromXml(root["PauseMin_0"],ref animpar.PauseMin_0);
			GetDecimalFromXml(root["PauseMax_0"],ref animpar.PauseMax_0);
		}

		private void numFrame_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==System.Windows.Forms.MouseButtons.Right)
			{
				// The cast assumes the handler is attached only to NumericUpDown controls; a
				// right-click sets the value to zero.
				NumericUpDown snd=(NumericUpDown)sender;
				snd.Value=0;
			}
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing tabs stores the suit and accessory edits.
			this.SaveSuit();
			this.SaveAcs();
		}

		private void numFrame_ValueChanged(object sender, System.EventArgs e)
		{
			// Nothing is written when no buyer is selected, when bLockedUpDowns is set, or when
			// comboBox2's index lies outside 0 to nAnim-1.
			if(this.IndexBuyer<0||this.bLockedUpDowns) return;
			if(this.comboBox2.SelectedIndex<0||this.comboBox2.SelectedIndex>=nAnim) return;
			this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].nFrame=this.numFrame.Value;
		}

		private void numPauseReg_ValueChanged(object sender, System.EventArgs e)
		{
			if(this.IndexBuyer<0||this.bLockedUpDowns) return;
			if(this.comboBox2.SelectedIndex<0||this.comboBox2.SelectedIndex>=nAnim) return;
			this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].PauseReg=this.numPauseReg.Value;
		}

		private void numIterMax_ValueChanged(object sender, System.EventArgs e)
		{
			if(this.IndexBuyer<0||this.bLockedUpDowns) return;
			if(this.comboBox2.SelectedIndex<0||this.comboBox2.SelectedIndex>=nAnim) return;
			this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].iter=this.numIterMax.Value;
		}

		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.ShowAnimParam();
		}

		private void listView2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With index 0 the comboSuitLink handler takes its else branch and puts comboLink back
			// to 0.
			this.comboSuitLink.SelectedIndex=0;

			if(this.IndexBuyer<0) return;

			//save old param

			if(this.IndexModelSuit>=0)
			{
				// Only the numeric fields of the previously shown suit are stored here; textBox4
				// is not.
				this.BuyerType[this.IndexBuyer].modelSuit[this.IndexModelSuit].hmove=this.numHMove.Value;
				this.BuyerType[this.IndexBuyer].modelSuit[this.IndexModelSuit].hsize=this.numHSize.Value;
			}

			this.IndexModelSuit=-1;

			if(this.listView2.SelectedIndices.Count>0)
			{
				int i=0;
				int n=-1;
				// The list shows only suits whose ID is at least 0, so row r is the (r+1)-th such
				// suit. With Suit IDs 5, -1, 7 and row 1, n stops at 0 and then skips 1 to land on
				// 2. Running past the end leaves n equal to nSuit and no suit selected.
				while(i<=this.listView2.SelectedIndices[0])
				{
					do
					{
						n++;
					}
					while(n<nSuit && this.Suit[n].ID<0);
					i++;
				}

				if(n<nSuit) {this.IndexModelSuit=n;}
			}

			if(this.IndexModelSuit<0) return;

			this.label22.Text=this.Suit[this.IndexModelSuit].ID.ToString()+". "+this.Suit[this.IndexModelSuit].Name;

			//ShowParam

			this.textBox4.Text=this.BuyerType[this.IndexBuyer].modelSuit[this.IndexModelSuit].model;
			this.numHMove.Value=this.BuyerType[this.IndexBuyer].modelSuit[this.IndexModelSuit].hmove;
			this.numHSize.Value=this.BuyerType[this.IndexBuyer].modelSuit[this.IndexModelSuit].hsize;
		}

		private void comboBox2_Click(object sender, System.EventArgs e)
		{
			this.SaveAnimParam();
		}

		private void comboLink_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// comboSuitLink index 0 stands for no linked suit; any other index is used directly as
			// the suit index in relation.
			if(this.IndexBuyer>=0&&this.IndexModelSuit>=0&&this.comboSuitLink.SelectedIndex>0)
			{
				int n=this.comboSuitLink.SelectedIndex;
				if(n>=0 && n<nSuit)
				{
					this.BuyerType[this.IndexBuyer].modelSuit[this.IndexModelSuit].relation[n]=this.comboLink.SelectedIndex;
				}
			}
		}

		private void comboSuitLink_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.IndexBuyer>=0&&this.IndexModelSuit>=0&&this.comboSuitLink.SelectedIndex>0)
			{
				int n=this.comboSuitLink.SelectedIndex;
				if(n>=0 && n<nSuit)
				{
					// Setting comboLink fires its handler, which writes the same stored value
					// straight back.
					this.comboLink.SelectedIndex=this.BuyerType[this.IndexBuyer].modelSuit[this.IndexModelSuit].relation[n];
				}
			}
			else
			{
				this.comboLink.SelectedIndex=0;
			}
		}

		private void button7_Click(object sender, System.EventArgs e)
		{
			// Fits the range from numericUpDown5 to numericUpDown4 into 0.05 to 0.95. With 200, 20
			// and size 100: nn=0.005, yy=-0.05, move=0.95, size=0.5. Equal bounds give no range, so
			// the fields are left as they are.
			if(this.numericUpDown4.Value==this.numericUpDown5.Value) return;
			// nn scales one unit of the bounds' span to 0.9; yy then shifts numericUpDown5 onto
			// 0.05.
			decimal nn=90m/100m/(this.numericUpDown4.Value-this.numericUpDown5.Value);
			decimal yy=5m/100m-nn*this.numericUpDown5.Value;
			this.numHMove.Value=yy-decimal.Floor(yy);
			this.numHSize.Value=nn*this.numericUpDown6.Value;
		}

		private void checkCycle_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.IndexBuyer<0||this.bLockedUpDowns) return;
			if(this.comboBox2.SelectedIndex<0||this.comboBox2.SelectedIndex>=nAnim) return;
			this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].Cycle=this.checkCycle.Checked;
		}

		private void btnPlus_Click(object sender, System.EventArgs e)
		{
			if(this.IndexBuyer<0) return;
			if(this.comboBox2.SelectedIndex<0||this.comboBox2.SelectedIndex>=nAnim) return;

			// Both pause fields start at the regular pause. Frame numbers are 0-based, so the
			// largest allowed is numFrame-1.
			Form2 f2=new Form2();

			f2.numPauseMax.Value=this.numPauseReg.Value;
			f2.numPauseMin.Value=this.numPauseReg.Value;

			f2.numFirst.Maximum=this.numFrame.Value-1;
			f2.numLast.Maximum=this.numFrame.Value-1;

			// Depending on the radio button chosen, either a block with an iteration count or a
			// frame range with a pause range is added. The list is then rebuilt by ShowScenario.
			if(f2.ShowDialog(this)==System.Windows.Forms.DialogResult.OK)
			{
				if(f2.radioBlock.Checked)
				{
					this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].AddBlock(f2.numIter.Value);
				}
				else if(f2.radioFrame.Checked)
				{
					this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].AddFrames(f2.numFirst.Value,
						f2.numLast.Value,f2.numPauseMin.Value,f2.numPauseMax.Value);
				}

				this.ShowScenario();
			}
		}

		private void btnMinus_Click(object sender, System.EventArgs e)
		{
			int l=this.listAnim.SelectedIndex;
			if(l<0 || this.IndexBuyer<0 || this.comboBox2.SelectedIndex<0 || this.comboBox2.SelectedIndex>=nAnim) return;

			ArrayList al=this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].items;
			if(al.Count<=l) return;

			ScenarioItem item=(ScenarioItem)al[l];
			int i,lv=item.level;

			// Deleting one end of a block also deletes its partner: the nearest BlockEnd after it,
			// or BlockBegin before it, at the same level. The higher index is always removed first
			// so the lower one stays valid. For Begin at 0 and End at 2, it removes 2, then 0.
			switch(item.type)
			{
				case ScenarioItemType.BlockBegin:
					for(i=l+1; i<al.Count && ((al[i] as ScenarioItem).level!=lv || (al[i] as ScenarioItem).type!=ScenarioItemType.BlockEnd); i++);
					if(i<al.Count) al.RemoveAt(i);
					al.RemoveAt(l);
					break;
				case ScenarioItemType.BlockEnd:
					for(i=l-1; i>=0 && ((al[i] as ScenarioItem).level!=lv || (al[i] as ScenarioItem).type!=ScenarioItemType.BlockBegin); i--);
					al.RemoveAt(l);
					if(i>=0) al.RemoveAt(i);
					break;
				default:
					al.RemoveAt(l);
					break;
			}

			// Levels are recomputed after any removal because removing a block changes the nesting
			// of the items that follow.
			this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].Level();
			this.ShowScenario();
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			int l=this.listAnim.SelectedIndex;
			if(l<0 || this.IndexBuyer<0 || this.comboBox2.SelectedIndex<0 || this.comboBox2.SelectedIndex>=nAnim) return;

			ArrayList al=this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].items;
			if(al.Count<=l) return;

			ScenarioItem item=(ScenarioItem)al[l];

			// Only block starts and frames can be edited; block ends carry nothing to edit.
			if(item.type==ScenarioItemType.BlockBegin || item.type==ScenarioItemType.Frame)
			{
				Form2 f2=new Form2();

				f2.numPauseMax.Value=item.pause_max;
				f2.numPauseMin.Value=item.pause_min;

				f2.numFirst.Maximum=this.numFrame.Value-1;
				f2.numLast.Maximum=this.numFrame.Value-1;

				// Negative bounds are clamped to 0 on the stored item itself, and values above
				// numFrame-1 are capped in the dialog.
				if(item.first<0m) {item.first=0;}
				f2.numFirst.Value=(item.first>f2.numFirst.Maximum)?f2.numFirst.Maximum:item.first;

				if(item.last<0m) {item.last=0;}
				f2.numLast.Value=(item.last>f2.numFirst.Maximum)?f2.numFirst.Maximum:item.last;

				if(item.type==ScenarioItemType.BlockBegin) {f2.numIter.Value=(item.iter>f2.numIter.Maximum)?f2.numIter.Maximum:item.iter;}

				f2.radioBlock.Checked=item.type==ScenarioItemType.BlockBegin;
				f2.radioFrame.Checked=item.type==ScenarioItemType.Frame;

				// The radios are disabled so the item's type cannot change during editing.
				f2.radioBlock.Enabled=false;
				f2.radioFrame.Enabled=false;

				f2.groupBlock.Enabled=f2.radioBlock.Checked;
				f2.groupFrame.Enabled=f2.radioFrame.Checked;

				if(f2.ShowDialog(this)==System.Windows.Forms.DialogResult.OK)
				{
					if(f2.radioBlock.Checked)
					{
						// The edited item is replaced by a new one, and only its row text is
						// refreshed.
						al[l]=new ScenarioItem(f2.numIter.Value);
					}
					else if(f2.radioFrame.Checked)
					{
						al[l]=new ScenarioItem(f2.numFirst.Value,f2.numLast.Value,f2.numPauseMin.Value,f2.numPauseMax.Value);
					}
					this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].Level();

					this.listAnim.Items[l]=(al[l] as ScenarioItem).ToString(this.nfi);
				}
			}
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
			int l=this.listAnim.SelectedIndex;
			// The first row cannot move up.
			if(l<1 || this.IndexBuyer<0 || this.comboBox2.SelectedIndex<0 || this.comboBox2.SelectedIndex>=nAnim) return;

			ArrayList al=this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].items;
			if(al.Count<=l) return;

			// A BlockEnd is not swapped with the row directly above when both have the same level.
			if((al[l] as ScenarioItem).type==ScenarioItemType.BlockEnd &&
				(al[l] as ScenarioItem).level==(al[l-1] as ScenarioItem).level) return;

			object o=al[l]; al[l]=al[l-1]; al[l-1]=o;

			this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].Level();
			// The selection follows the moved item, and only the two swapped rows are re-rendered.
			this.listAnim.SelectedIndex--;
			this.listAnim.Items[l]=(al[l] as ScenarioItem).ToString(this.nfi);
			this.listAnim.Items[l-1]=(al[l-1] as ScenarioItem).ToString(this.nfi);
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			int l=this.listAnim.SelectedIndex;
			if(l<0 || this.IndexBuyer<0 || this.comboBox2.SelectedIndex<0 || this.comboBox2.SelectedIndex>=nAnim) return;

			ArrayList al=this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].items;
			if(l+1>=al.Count) return;

			// This mirrors btnUp: a BlockBegin is not swapped with a following row of the same
			// level.
			if((al[l] as ScenarioItem).type==ScenarioItemType.BlockBegin &&
				(al[l] as ScenarioItem).level==(al[l+1] as ScenarioItem).level) return;

			object o=al[l]; al[l]=al[l+1]; al[l+1]=o;

			this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].Level();
			this.listAnim.SelectedIndex++;
			this.listAnim.Items[l]=(al[l] as ScenarioItem).ToString(this.nfi);
			this.listAnim.Items[l+1]=(al[l+1] as ScenarioItem).ToString(this.nfi);
		}

		private void listAnim_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// There are 15 brushes, and the colour is picked by nesting level modulo 15, so level
			// 17 uses index 2, DimGray. Selected rows are drawn in white.
			Brush[] bl=new Brush[]
			{
				Brushes.Black,
				Brushes.MediumVioletRed,
				Brushes.DimGray,
				Brushes.LightSeaGreen,
				Brushes.DarkMagenta,
				Brushes.LimeGreen,
				Brushes.IndianRed,
				Brushes.RoyalBlue,
				Brushes.Brown,
				Brushes.DarkOliveGreen,
				Brushes.Orange,
				Brushes.SteelBlue,
				Brushes.Tomato,
				Brushes.BlueViolet,
				Brushes.Crimson
			};
			e.DrawBackground();
			if(e.Index>=0)
			{
				if((e.State & DrawItemState.Selected)>0)
				{
					e.Graphics.DrawString(this.listAnim.Items[e.Index].ToString(),e.Font,Brushes.White,e.Bounds,StringFormat.GenericDefault);
				}
				else
				{
					int n=0,ni=e.Index;
					if(ni>=0 && this.IndexBuyer>=0 && this.comboBox2.SelectedIndex>=0 && this.comboBox2.SelectedIndex<nAnim)
					{
						ArrayList bb=this.BuyerType[this.IndexBuyer].parAnim[this.comboBox2.SelectedIndex].items;
						if(ni<bb.Count)
						{
							// If the row has no matching scenario item, n stays 0 and the text is
							// drawn in black.
							n=(bb[ni] as ScenarioItem).level%bl.GetLength(0);
						}
					}
					e.Graphics.DrawString(this.listAnim.Items[e.Index].ToString(),e.Font,bl[n],e.Bounds,StringFormat.GenericDefault);
				}
			}
			e.DrawFocusRectangle();
		}

		private void button9_Click(object sender, System.EventArgs e)
		{
			if(this.numericUpDown11.Value==this.numericUpDown12.Value) return;
			// Works like button7 but maps numericUpDown12 to 0 and numericUpDown11 to 1. With 100,
			// 0 and size 50: nn=0.01, yy=0, move=0, size=0.5.
			decimal nn=1m/(this.numericUpDown11.Value-this.numericUpDown12.Value);
			decimal yy=0m-nn*this.numericUpDown12.Value;
			this.numMoveIcon.Value=yy-decimal.Floor(yy);
			this.numSizeIcon.Value=nn*this.numericUpDown10.Value;
		}

		private void button8_Click(object sender, System.EventArgs e)
		{
			// Uses the same formula as button7, with numericUpDown7 as the low bound,
			// numericUpDown2 as the high bound and numericUpDown1 as the size, and writes the
			// result to the hanger fields.
			if(this.numericUpDown2.Value==this.numericUpDown7.Value) return;
			decimal nn=90m/100m/(this.numericUpDown2.Value-this.numericUpDown7.Value);
			decimal yy=5m/100m-nn*this.numericUpDown7.Value;
			this.numMoveHanger.Value=yy-decimal.Floor(yy);
			this.numSizeHanger.Value=nn*this.numericUpDown1.Value;
		}
	}
}
