/*
 * Keeps the editor's buyer, order-variant, suit-machine, roll and coming records in step with the
 * form's controls, and loads the chair list from Info\Chairs.xml. Most handlers read the current
 * selection (iBuyer, comboVariant, iSuit, comboBuyerRoll or comboComing), write the edited control
 * value into the matching element of buyer, suit or Coming, and then redraw the affected list
 * rows. SuitIndex and AcsIndex map control positions to suit and accessory slots. LockComing
 * blocks saving while a coming's values are being loaded into its controls. Roll checkboxes must
 * be saved for the old suit or buyer before the selection changes and then loaded for the new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Editor001
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the buyer panel from buyer[iBuyer], or zeroes every field when no buyer is
        /// selected.
        /// </summary>
        private void UpdateBuyerForm()
        {
            if (iBuyer >= 0)
            {
                this.BuyerType.Text = this.ListBuyer.Items[iBuyer].Text;
                this.BuyerProb.Value = buyer[iBuyer].P;
                this.BuyerProbPair.Value = buyer[iBuyer].P_pair;
                // Fills the variant-specific controls for the variant that is currently selected.
                ShowVariant();
            }
            else
            {
                // iBuyer is negative here, so the ValueChanged handlers in this file that these
                // resets fire return without writing anything into buyer.
                this.BuyerType.Text = "";
                this.BuyerProb.Value = 0;
                this.BuyerProbPair.Value = 0;
                this.ProbVariant.Value = 0;
                this.PSuit0.Value = 0;
                this.PSuit1.Value = 0;
                this.PSuit2.Value = 0;
                this.PSuit3.Value = 0;
                this.PSuit4.Value = 0;
                this.PSuit5.Value = 0;
                this.PAcs0.Value = 0;
                this.PAcs1.Value = 0;
                this.PAcs2.Value = 0;
                this.PAcs3.Value = 0;
                this.PAcs4.Value = 0;
                this.PAcs5.Value = 0;

                // pOrder holds 36 controls laid out as six order rows of six values each (6 * row
                // + column), matching the layout SaveBuyerValues reads.
                for (int i = 0; i < 36; i++)
                {
                    pOrder[i].Value = 0; 
                }
                this.listBox2.Items.Clear();
            }
        }

        /// <summary>
        /// Rewrites the probability columns of every buyer row, so any handler can call it after
        /// changing a single buyer.
        /// </summary>
        private void UpdateBuyer()
        {
            // "0.##" shows at most two decimals and no trailing zeros: 0.5 shows as "0.5", 1.2345
            // as "1.23" and 2 as "2".
            string dp = "0.##";
            for (int i = 0; i < nBuyerType; i++)
            {
                ListBuyer.Items[i].SubItems[1].Text = buyer[i].P.ToString(dp);
                ListBuyer.Items[i].SubItems[2].Text = buyer[i].P_pair.ToString(dp);
            }
        }

        /// <summary>
        /// Also fires when UpdateBuyerForm loads a buyer, which writes the loaded value back
        /// unchanged.
        /// </summary>
        private void BuyerProb_ValueChanged(object sender, EventArgs e)
        {
            if (iBuyer >= 0)
            {
                buyer[iBuyer].P = this.BuyerProb.Value;
                UpdateBuyer();
            }
        }

        /// <summary>
        /// Shared by the six suit probability controls: control index goes through SuitIndex to a
        /// suit slot, and a negative entry means that control has no suit, so the edit is dropped.
        /// </summary>
        private void PSuitChanged(object sender, int index)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if ((iBuyer >= 0) && (SuitIndex[index] >= 0) && (iVariant >= 0))
            {
                NumericUpDown p = (NumericUpDown)sender;
                buyer[iBuyer].Order[iVariant].PSuit[SuitIndex[index]] = p.Value;
                UpdateBuyer();
            }
        }
        /// <summary>
        /// Each wrapper passes its control's fixed position, 0 to 5.
        /// </summary>
        private void PSuit0_ValueChanged(object sender, EventArgs e)
        {
            PSuitChanged(sender, 0);
        }
        private void PSuit1_ValueChanged(object sender, EventArgs e)
        {
            PSuitChanged(sender, 1);
        }
        private void PSuit2_ValueChanged(object sender, EventArgs e)
        {
            PSuitChanged(sender, 2);
        }
        private void PSuit3_ValueChanged(object sender, EventArgs e)
        {
            PSuitChanged(sender, 3);
        }
        private void PSuit4_ValueChanged(object sender, EventArgs e)
        {
            PSuitChanged(sender, 4);
        }
        private void PSuit5_ValueChanged(object sender, EventArgs e)
        {
            PSuitChanged(sender, 5);
        }

        /// <summary>
        /// Shared by the six accessory controls. Unlike suits, accessory controls are packed:
        /// control index k stands for the (k+1)-th non-negative entry of AcsIndex, which is the
        /// same packing SaveBuyerValues uses.
        /// </summary>
        private void PAcsChanged(object sender, int index)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0)
            {
                return;
            }
            NumericUpDown p = (NumericUpDown)sender;
            int j = 0, i = 0;
            // Counts mapped entries until one more than index has been found. With AcsIndex
            // {-1,3,-1,0,2,-1} and index 1, matches are found at j=1 and j=3, the loop stops with
            // j=4, and the decrement below gives j=3, so PAcs[0] is written.
            for (j = 0; j < 6 && i <= index; j++)
            {
                if (AcsIndex[j] >= 0)
                {
                    i++;
                }
            }
            // The loop's final j++ runs past the matching slot, so step back. If too few slots are
            // mapped, i stays at or below index, j ends at 6, and the guard below drops the edit.
            if (i > index)
            {
                j--;
            }
            if ((iBuyer >= 0) && (j < 6) && (AcsIndex[j] >= 0))
            {
                buyer[iBuyer].Order[iVariant].PAcs[AcsIndex[j]] = p.Value;
                UpdateBuyer();
            }
        }
        private void PAcs0_ValueChanged(object sender, EventArgs e)
        {
            PAcsChanged(sender, 0);
        }
        private void PAcs1_ValueChanged(object sender, EventArgs e)
        {
            PAcsChanged(sender, 1);
        }
        private void PAcs2_ValueChanged(object sender, EventArgs e)
        {
            PAcsChanged(sender, 2);
        }
        private void PAcs3_ValueChanged(object sender, EventArgs e)
        {
            PAcsChanged(sender, 3);
        }
        private void PAcs4_ValueChanged(object sender, EventArgs e)
        {
            PAcsChanged(sender, 4);
        }
        private void PAcs5_ValueChanged(object sender, EventArgs e)
        {
            PAcsChanged(sender, 5);
        }

        /// <summary>
        /// Appends one entry to Chairs for each Place element under the first ChairInfo element.
        /// XmlDocument.Load throws if the relative file is missing or is not well-formed XML.
        /// </summary>
        private void LoadChairs()
        {
            XmlDocument xml = new XmlDocument();
            xml.Load("Info\\Chairs.xml");
            XmlNodeList nl = xml.GetElementsByTagName("ChairInfo");
            if (nl.Count > 0)
            {
                XmlElement root = (XmlElement)nl[0];
                if (root != null)
                {
                    // GetElementsByTagName also finds Place elements nested at any depth, not only
                    // direct children.
                    foreach (XmlElement telem in root.GetElementsByTagName("Place"))
                    {
                        // The slot index is taken before Add, so ChairIndeces[k] holds the ID of
                        // list item k.
                        ChairIndeces[Chairs.Items.Count] = telem.GetAttribute("ID");
                        Chairs.Items.Add(telem.GetAttribute("ID") + " " + telem.InnerXml);
                    }
                }
            }
        }

        /// <summary>
        /// A right click resets whichever NumericUpDown raised the event to 0, and its own
        /// ValueChanged handler then stores that 0.
        /// </summary>
        private void PAcs5_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                NumericUpDown p = (NumericUpDown)sender;
                p.Value = 0;
            }
        }

        private void SuitEnable_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // The edited label is read as a machine number. Anything outside 0 to 5, or text that
            // is not a number, becomes -1, which means no machine. A cancelled or unchanged edit
            // has a null label and leaves every machine as it was.
            if (e.Label == null)
            {
                return;
            }
            int tml;
            if (!int.TryParse(e.Label, out tml))
            {
                tml = -1;
            }
            // Each machine number is assigned to at most one suit: the edited suit takes it, and
            // any other suit holding the same number is reset to -1. For example, giving suit 2
            // machine 3 clears machine 3 from suit 0.
            int id = e.Item;
            if ((tml < 0) || (tml >= 6))
            {
                tml = -1;
            }
            suit[id].iMashine = tml;
            if ((id >= 0) && (tml >= 0))
            {
                for (int i = 0; i < nSuit; i++)
                {
                    if ((i != id) && (suit[i].iMashine >= 0) && (suit[i].iMashine == tml))
                    {
                        suit[i].iMashine = -1;
                    }
                }
            }
            // Clears the suit selection before the list is rebuilt.
            this.iSuit = -1;
            UpdateSuitEnable();
        }

        /// <summary>
        /// Stores the roll checks before UpdateRulon refreshes the view, so that checks made so far
        /// are not lost.
        /// </summary>
        private void Rulon3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveRulonEnable();
            UpdateRulon();
        }

        /// <summary>
        /// Loads the checked state of the roll list for the selected suit and buyer from
        /// buyer[bi].Color.
        /// </summary>
        private void UpdateRulonEnable()
        {
            // Entry 0 of comboBuyerRoll is not a buyer, so combo entry n maps to buyer n-1.
            // Selecting entry 0, or having no selection, does nothing.
            int bi = this.comboBuyerRoll.SelectedIndex - 1;
            if (bi < 0)
            {
                return;
            }
            if (this.iSuit >= 0)
            {
                for (int i = 0; i < this.RollEnable.Items.Count; i++)
                {
                    // Color is a flat table with six rolls per suit. Suit 2, roll 3 uses Color[2 *
                    // 6 + 3] = Color[15].
                    this.RollEnable.SetItemChecked(i, buyer[bi].Color[iSuit * 6 + i]);
                }
            }
        }

        /// <summary>
        /// The reverse of UpdateRulonEnable: it writes the checkbox states into the same Color
        /// cells.
        /// </summary>
        private void SaveRulonEnable()
        {
            int bi = this.comboBuyerRoll.SelectedIndex - 1;
            if (bi < 0)
            {
                return;
            }
            if (this.iSuit >= 0)
            {
                for (int i = 0; i < this.RollEnable.Items.Count; i++)
                {
                    buyer[bi].Color[iSuit * 6 + i] = this.RollEnable.GetItemChecked(i);
                }
            }
        }

        /// <summary>
        /// The order matters. Saving must happen while iSuit still names the old suit, or the old
        /// suit's checks would be written into the new suit's cells.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveRulonEnable();
            this.iSuit = this.listBox1.SelectedIndex;
            UpdateRulonEnable();
        }

        /// <summary>
        /// SelectedIndexChanged below only loads, so the checks for the buyer that is still
        /// selected are stored here, before the choice moves on.
        /// </summary>
        private void comboBuyerRoll_Click(object sender, EventArgs e)
        {
            SaveRulonEnable();
        }

        private void comboBuyerRoll_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRulonEnable();
        }

        /// <summary>
        /// One row of order probabilities. SaveBuyerValues fills its six fields from the six
        /// columns of a pOrder row, in the order p, p_a, p_k, p_ka, p_aa, p_kk.
        /// </summary>
        private struct SOneOrder
        {
            public decimal p;
            public decimal p_a;
            public decimal p_k; 
            public decimal p_ka;
            public decimal p_kk; 
            public decimal p_aa;
        }

        /// <summary>
        /// Per-suit settings. iMashine is -1 when no machine is assigned, otherwise 0 to 5, as
        /// SuitEnable_AfterLabelEdit enforces.
        /// </summary>
        struct SuitInfo
        {
            public int iMashine;
            public int[] Tex;
    
            public void Clear()
            {
                iMashine = -1;
                Tex = new int[5];
            }
        }

        /// <summary>
        /// One of a buyer's six order variants. PSuit and PAcs are indexed by suit and accessory
        /// slot, not by control position.
        /// </summary>
        struct OrderVariant
        {
            public bool bEnable;
            public decimal p;
            public SOneOrder[] OrderInfo;
            public decimal[] PSuit;
            public decimal[] PAcs;
            public void Clear()
            {
                // Array sizes come from nSuit and nAcs at the moment Clear runs.
                PSuit = new decimal[nSuit];
                PAcs = new decimal[nAcs];
                OrderInfo = new SOneOrder[6];
                // A cleared variant has probability 1 on the first order row and 0 everywhere
                // else.
                OrderInfo[0].p = 1;
                p = 0;
                bEnable = false;
            }
        }

        /// <summary>
        /// Per-buyer data. Color holds one flag per suit/roll pair, indexed suit * 6 + roll, and
        /// Order holds six variants.
        /// </summary>
        struct BuyerInfo
        {
            public decimal P;
            public decimal P_pair;
            public bool[] Color;
            public OrderVariant[] Order;
            public void Clear()
            {
                P = 0;
                P_pair = 0;
                // All 36 roll flags start as true, so every roll is allowed until it is unchecked.
                Color = new bool[36];
                for (int i = 0; i < Color.GetLength(0); i++)
                {
                    Color[i] = true;
                }
                Order = new OrderVariant[6];
                // Order[i].Clear() mutates the array element itself, because an array element of
                // struct type is a variable rather than a copy.
                for (int i = 0; i < 6; i++)
                {
                    Order[i].Clear();
                }
            }
        }

        /// <summary>
        /// Per-coming settings. When bDefault is true the coming's own values are hidden in
        /// listComing.
        /// </summary>
        struct ComingInfo
        {
            public bool bDefault;
            public decimal P_pair;
            public decimal[] p_buyer;
            public void Clear()
            {
                bDefault = true;
                P_pair = 0;
                // Holds one probability per buyer type, so its length follows nBuyerType at the
                // moment Clear runs.
                p_buyer = new decimal[nBuyerType];
                for (int i = 0; i < nBuyerType; i++)
                {
                    p_buyer[i] = 0;
                }
            }
        }

        /// <summary>
        /// Writes the whole buyer panel into buyer[iBuyer] in one pass, then refreshes the variant
        /// list.
        /// </summary>
        private void SaveBuyerValues()
        {
            if (iBuyer < 0) return;
            
            buyer[iBuyer].P = this.BuyerProb.Value;
            buyer[iBuyer].P_pair = this.BuyerProbPair.Value;

            int i, index;
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant >= 0 && iBuyer >= 0)
            {
                // These two lines go the other way: they load ProbVariant and checkVariant from
                // the model. Any ValueChanged or CheckedChanged event this fires stores the same
                // value back.
                this.ProbVariant.Value = buyer[iBuyer].Order[iVariant].p;
                this.checkVariant.Checked = buyer[iBuyer].Order[iVariant].bEnable;
                NumericUpDown[] pSuit = new NumericUpDown[6];
                pSuit[0] = this.PSuit0;
                pSuit[1] = this.PSuit1;
                pSuit[2] = this.PSuit2;
                pSuit[3] = this.PSuit3;
                pSuit[4] = this.PSuit4;
                pSuit[5] = this.PSuit5;
                // Suit controls are positional. Mapped controls are saved, and unmapped ones are
                // reset to 0, which their handler then ignores because their SuitIndex entry is
                // negative.
                for (i = 0; i < 6; i++)
                {
                    if (SuitIndex[i] >= 0)
                    {
                        buyer[iBuyer].Order[iVariant].PSuit[SuitIndex[i]] = pSuit[i].Value;
                    }
                    else
                    {
                        pSuit[i].Value = 0;
                    }
                }
                if (iVariant >= 0 && iVariant < 6)
                {
                    // pOrder is read row by row. For example, row 2, column 3 is pOrder[15] and
                    // goes to OrderInfo[2].p_ka. Column 4 is p_aa and column 5 is p_kk.
                    for (int ori = 0; ori < 6; ori++)
                    {
                        buyer[iBuyer].Order[iVariant].OrderInfo[ori].p = this.pOrder[6 * ori + 0].Value;
                        buyer[iBuyer].Order[iVariant].OrderInfo[ori].p_a = this.pOrder[6 * ori + 1].Value;
                        buyer[iBuyer].Order[iVariant].OrderInfo[ori].p_k = this.pOrder[6 * ori + 2].Value;
                        buyer[iBuyer].Order[iVariant].OrderInfo[ori].p_ka = this.pOrder[6 * ori + 3].Value;
                        buyer[iBuyer].Order[iVariant].OrderInfo[ori].p_aa = this.pOrder[6 * ori + 4].Value;
                        buyer[iBuyer].Order[iVariant].OrderInfo[ori].p_kk = this.pOrder[6 * ori + 5].Value;
                    }
                }
                // The same six-slot array is reused for the accessory controls.
                pSuit[0] = this.PAcs0;
                pSuit[1] = this.PAcs1;
                pSuit[2] = this.PAcs2;
                pSuit[3] = this.PAcs3;
                pSuit[4] = this.PAcs4;
                pSuit[5] = this.PAcs5;
                // index advances only on mapped slots, so accessory controls are consumed in order
                // without gaps, as in PAcsChanged.
                index = 0;
                for (i = 0; i < 6; i++)
                {
                    if (AcsIndex[i] >= 0)
                    {
                        buyer[iBuyer].Order[iVariant].PAcs[AcsIndex[i]] = pSuit[index++].Value;
                    }
                }
            }
            // Runs even when no variant is selected.
            ShowVariantList();
        }

        /// <summary>
        /// Saves the whole panel after each key release in this control.
        /// </summary>
        private void numericUpDown29_KeyUp(object sender, KeyEventArgs e)
        {
            SaveBuyerValues();
        }

        /// <summary>
        /// Mirrors BuyerProb_ValueChanged for the pair probability.
        /// </summary>
        private void BuyerProbPair_ValueChanged(object sender, EventArgs e)
        {
            if (iBuyer >= 0)
            {
                buyer[iBuyer].P_pair = BuyerProbPair.Value;
                UpdateBuyer();
            }
        }

        /// <summary>
        /// Switching variants only redraws the controls. Edits reach the model through the
        /// per-control handlers or SaveBuyerValues.
        /// </summary>
        private void comboVariant_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowVariant();
        }

        /// <summary>
        /// Stores the variant probability and redraws the variant list. The KeyUp handler below
        /// does the same after each key release.
        /// </summary>
        private void ProbVariant_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iBuyer < 0 || iVariant < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].p = this.ProbVariant.Value;
            ShowVariantList();
        }

        private void ProbVariant_KeyUp(object sender, KeyEventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iBuyer < 0 || iVariant < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].p = this.ProbVariant.Value;
            ShowVariantList();
        }

        /// <summary>
        /// From here on, each numN_X handler writes one field of OrderInfo[N-1] for the selected
        /// buyer and variant: num1 is row 0 and num6 is row 5, and the suffix names the field.
        /// These handlers do not refresh any list.
        /// </summary>
        private void num1_P_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[0].p = this.num1_P.Value;
        }

        private void num1_a_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[0].p_a = this.num1_a.Value;
        }

        private void num1_k_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[0].p_k = this.num1_k.Value;
        }

        private void num1_ka_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[0].p_ka = this.num1_ka.Value;
        }

        private void num1_aa_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[0].p_aa = this.num1_aa.Value;
        }

        private void num1_kk_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[0].p_kk = this.num1_kk.Value;
        }

        /// <summary>
        /// Row 1 of the order table.
        /// </summary>
        private void num2_P_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[1].p = this.num2_P.Value;
        }

        private void num2_a_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[1].p_a = this.num2_a.Value;
        }

        private void num2_k_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[1].p_k = this.num2_k.Value;
        }

        private void num2_ka_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[1].p_ka = this.num2_ka.Value;
        }

        private void num2_aa_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[1].p_aa = this.num2_aa.Value;
        }

        private void num2_kk_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[1].p_kk = this.num2_kk.Value;
        }

        /// <summary>
        /// Row 2 of the order table.
        /// </summary>
        private void num3_P_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[2].p = this.num3_P.Value;
        }

        private void num3_a_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[2].p_a = this.num3_a.Value;
        }

        private void num3_k_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[2].p_k = this.num3_k.Value;
        }

        private void num3_ka_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[2].p_ka = this.num3_ka.Value;
        }

        private void num3_aa_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[2].p_aa = this.num3_aa.Value;
        }

        private void num3_kk_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[2].p_kk = this.num3_kk.Value;
        }

        /// <summary>
        /// Row 3 of the order table.
        /// </summary>
        private void num4_P_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[3].p = this.num4_P.Value;
        }

        private void num4_a_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[3].p_a = this.num4_a.Value;
        }

        private void num4_k_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[3].p_k = this.num4_k.Value;
        }

        private void num4_ka_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[3].p_ka = this.num4_ka.Value;
        }

        private void num4_aa_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[3].p_aa = this.num4_aa.Value;
        }

        private void num4_kk_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[3].p_kk = this.num4_kk.Value;
        }

        /// <summary>
        /// Row 4 of the order table.
        /// </summary>
        private void num5_P_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[4].p = this.num5_P.Value;
        }

        private void num5_a_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[4].p_a = this.num5_a.Value;
        }

        private void num5_k_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[4].p_k = this.num5_k.Value;
        }

        private void num5_ka_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[4].p_ka = this.num5_ka.Value;
        }

        private void num5_aa_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[4].p_aa = this.num5_aa.Value;
        }

        private void num5_kk_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[4].p_kk = this.num5_kk.Value;
        }

        /// <summary>
        /// Row 5, the last of the six OrderInfo rows.
        /// </summary>
        private void num6_P_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[5].p = this.num6_P.Value;
        }

        private void num6_a_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[5].p_a = this.num6_a.Value;
        }

        private void num6_k_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[5].p_k = this.num6_k.Value;
        }

        private void num6_ka_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[5].p_ka = this.num6_ka.Value;
        }

        private void num6_aa_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[5].p_aa = this.num6_aa.Value;
        }

        private void num6_kk_ValueChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].OrderInfo[5].p_kk = this.num6_kk.Value;
        }

        /// <summary>
        /// Also fires when SaveBuyerValues loads checkVariant, which writes the loaded flag back
        /// unchanged.
        /// </summary>
        private void checkVariant_CheckedChanged(object sender, EventArgs e)
        {
            int iVariant = this.comboVariant.SelectedIndex;
            if (iVariant < 0 || iBuyer < 0)
            {
                return;
            }
            buyer[iBuyer].Order[iVariant].bEnable = this.checkVariant.Checked;
        }

        /// <summary>
        /// Redraws every coming row. Column 1 is the pair probability, and column j + 2 holds buyer
        /// type j. For example, with three buyer types the columns used are 1 to 4.
        /// </summary>
        private void ShowComingList()
        {
            for (int i = 0; i < nComingCount; i++)
            {
                bool bDefault = Coming[i].bDefault;
                // A coming that uses the defaults shows blank cells instead of its stored numbers.
                listComing.Items[i].SubItems[1].Text = bDefault ? "" : Coming[i].P_pair.ToString();
                for (int j = 0; j < nBuyerType; j++)
                {
                    listComing.Items[i].SubItems[j + 2].Text = bDefault ? "" : Coming[i].p_buyer[j].ToString();
                }
            }
        }

        /// <summary>
        /// Copies the coming controls into the selected Coming entry and redraws only that row.
        /// </summary>
        private void SaveComing()
        {
            // True while comboComing_SelectedIndexChanged is loading controls. Without this check,
            // each assignment there would save a half-loaded set of values over the coming being
            // shown.
            if (LockComing)
            {
                return;
            }
            // A coming must be selected: an index of -1 would be used directly as an array index.
            int i = this.comboComing.SelectedIndex;
            Coming[i].bDefault = checkComing.Checked;
            Coming[i].P_pair = this.numPairComing.Value;
            Coming[i].p_buyer[0] = this.numComing_00.Value;
            Coming[i].p_buyer[1] = this.numComing_01.Value;
            Coming[i].p_buyer[2] = this.numComing_02.Value;
            Coming[i].p_buyer[3] = this.numComing_03.Value;
            Coming[i].p_buyer[4] = this.numComing_04.Value;
            Coming[i].p_buyer[5] = this.numComing_05.Value;
            Coming[i].p_buyer[6] = this.numComing_06.Value;
            Coming[i].p_buyer[7] = this.numComing_07.Value;
            Coming[i].p_buyer[8] = this.numComing_08.Value;
            // Only buyer slots 0 to 8 and 11 have controls. Slots 9 and 10 keep their stored
            // values, and writing slot 11 needs nBuyerType of at least 12.
            Coming[i].p_buyer[11] = this.numComing_11.Value;
            bool bDefault = Coming[i].bDefault;
            // Uses the same row format as ShowComingList, applied to one row.
            listComing.Items[i].SubItems[1].Text = bDefault ? "" : Coming[i].P_pair.ToString();
            for (int j = 0; j < nBuyerType; j++)
            {
                listComing.Items[i].SubItems[j + 2].Text = bDefault ? "" : Coming[i].p_buyer[j].ToString();
            }
        }

        /// <summary>
        /// Loads the selected coming into the controls. The lock makes the ValueChanged and
        /// CheckedChanged events this raises skip SaveComing.
        /// </summary>
        private void comboComing_SelectedIndexChanged(object sender, EventArgs e)
        {
            LockComing = true;
            int i = this.comboComing.SelectedIndex;
            checkComing.Checked = Coming[i].bDefault;
            this.numPairComing.Value = Coming[i].P_pair;
            this.numComing_00.Value = Coming[i].p_buyer[0];
            this.numComing_01.Value = Coming[i].p_buyer[1];
            this.numComing_02.Value = Coming[i].p_buyer[2];
            this.numComing_03.Value = Coming[i].p_buyer[3];
            this.numComing_04.Value = Coming[i].p_buyer[4];
            this.numComing_05.Value = Coming[i].p_buyer[5];
            this.numComing_06.Value = Coming[i].p_buyer[6];
            this.numComing_07.Value = Coming[i].p_buyer[7];
            this.numComing_08.Value = Coming[i].p_buyer[8];
            this.numComing_11.Value = Coming[i].p_buyer[11];
            // Cleared only after every control is set, so that later user edits are saved again.
            LockComing = false;
        }

        /// <summary>
        /// Saves on every key release, so typed digits are stored without waiting for the value to
        /// change.
        /// </summary>
        private void numComing_08_KeyUp(object sender, KeyEventArgs e)
        {
            SaveComing();
        }

        private void numComing_08_ValueChanged(object sender, EventArgs e)
        {
            SaveComing();
        }

        /// <summary>
        /// Toggling the default flag saves straight away, so the row goes blank or shows its
        /// numbers at once.
        /// </summary>
        private void checkComing_CheckedChanged(object sender, EventArgs e)
        {
            SaveComing();
        }


    }
}
