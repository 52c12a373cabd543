/*
 * Modal dialog for choosing between a repeated block and a frame range with pauses. The radio
 * buttons pick the mode, with frames checked at start, and the two group boxes hold that mode's
 * inputs. Every control is public, so whoever shows the dialog can read the values once it closes
 * with OK or Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace xmlEditor
{
	/// <summary>
	/// Create Block and Create Frame dialog
	/// </summary>
	public class Form2 : System.Windows.Forms.Form
	{
		public System.Windows.Forms.GroupBox groupFrame;
		public System.Windows.Forms.GroupBox groupBlock;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.Button button2;
		public System.Windows.Forms.RadioButton radioBlock;
		public System.Windows.Forms.RadioButton radioFrame;
		public System.Windows.Forms.NumericUpDown numPauseMax;
		public System.Windows.Forms.NumericUpDown numPauseMin;
		public System.Windows.Forms.NumericUpDown numLast;
		public System.Windows.Forms.NumericUpDown numFirst;
		public System.Windows.Forms.NumericUpDown numIter;
		/// <summary>
		/// Stays null unless designer components are added, which is why Dispose checks it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form2()
		{
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Win Form Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.radioBlock = new System.Windows.Forms.RadioButton();
			this.radioFrame = new System.Windows.Forms.RadioButton();
			this.groupFrame = new System.Windows.Forms.GroupBox();
			this.numPauseMax = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.numPauseMin = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numLast = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numFirst = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBlock = new System.Windows.Forms.GroupBox();
			this.numIter = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.groupFrame.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPauseMax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPauseMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFirst)).BeginInit();
			this.groupBlock.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numIter)).BeginInit();
			this.SuspendLayout();
			// 
			// radioBlock
			// 
			this.radioBlock.Location = new System.Drawing.Point(8, 8);
			this.radioBlock.Name = "radioBlock";
			this.radioBlock.Size = new System.Drawing.Size(64, 24);
			this.radioBlock.TabIndex = 0;
			this.radioBlock.Text = "Блок";
			// 
			// radioFrame
			// 
			this.radioFrame.Checked = true;
			this.radioFrame.Location = new System.Drawing.Point(8, 48);
			this.radioFrame.Name = "radioFrame";
			this.radioFrame.Size = new System.Drawing.Size(64, 24);
			this.radioFrame.TabIndex = 1;
			this.radioFrame.TabStop = true;
			this.radioFrame.Text = "Кадры";
			// 
			// groupFrame
			// 
			this.groupFrame.Controls.Add(this.numPauseMax);
			this.groupFrame.Controls.Add(this.label5);
			this.groupFrame.Controls.Add(this.numPauseMin);
			this.groupFrame.Controls.Add(this.label4);
			this.groupFrame.Controls.Add(this.numLast);
			this.groupFrame.Controls.Add(this.label3);
			this.groupFrame.Controls.Add(this.numFirst);
			this.groupFrame.Controls.Add(this.label2);
			this.groupFrame.Location = new System.Drawing.Point(72, 40);
			this.groupFrame.Name = "groupFrame";
			this.groupFrame.Size = new System.Drawing.Size(152, 112);
			this.groupFrame.TabIndex = 2;
			this.groupFrame.TabStop = false;
			// 
			// numPauseMax
			// 
			this.numPauseMax.DecimalPlaces = 2;
			this.numPauseMax.Increment = new decimal(new int[] {
																   5,
																   0,
																   0,
																   131072});
			this.numPauseMax.Location = new System.Drawing.Point(80, 80);
			this.numPauseMax.Name = "numPauseMax";
			this.numPauseMax.Size = new System.Drawing.Size(64, 20);
			this.numPauseMax.TabIndex = 10;
			this.numPauseMax.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numPauseMax_MouseDown);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 23);
			this.label5.TabIndex = 9;
			this.label5.Text = "Pause Max";
			// 
			// numPauseMin
			// 
			this.numPauseMin.DecimalPlaces = 2;
			this.numPauseMin.Increment = new decimal(new int[] {
																   1,
																   0,
																   0,
																   131072});
			this.numPauseMin.Location = new System.Drawing.Point(80, 56);
			this.numPauseMin.Name = "numPauseMin";
			this.numPauseMin.Size = new System.Drawing.Size(64, 20);
			this.numPauseMin.TabIndex = 8;
			this.numPauseMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numPauseMax_MouseDown);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 56);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(72, 23);
			this.label4.TabIndex = 7;
			this.label4.Text = "Pause Min";
			// 
			// numLast
			// 
			this.numLast.Location = new System.Drawing.Point(80, 32);
			this.numLast.Name = "numLast";
			this.numLast.Size = new System.Drawing.Size(64, 20);
			this.numLast.TabIndex = 6;
			this.numLast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numPauseMax_MouseDown);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 23);
			this.label3.TabIndex = 5;
			this.label3.Text = "Последний";
			// 
			// numFirst
			// 
			this.numFirst.Location = new System.Drawing.Point(80, 8);
			this.numFirst.Name = "numFirst";
			this.numFirst.Size = new System.Drawing.Size(64, 20);
			this.numFirst.TabIndex = 4;
			this.numFirst.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numPauseMax_MouseDown);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 23);
			this.label2.TabIndex = 3;
			this.label2.Text = "Первый";
			// 
			// groupBlock
			// 
			this.groupBlock.Controls.Add(this.numIter);
			this.groupBlock.Controls.Add(this.label1);
			this.groupBlock.Location = new System.Drawing.Point(72, 0);
			this.groupBlock.Name = "groupBlock";
			this.groupBlock.Size = new System.Drawing.Size(152, 40);
			this.groupBlock.TabIndex = 3;
			this.groupBlock.TabStop = false;
			// 
			// numIter
			// 
			this.numIter.Location = new System.Drawing.Point(80, 8);
			this.numIter.Minimum = new decimal(new int[] {
															 1,
															 0,
															 0,
															 0});
			this.numIter.Name = "numIter";
			this.numIter.Size = new System.Drawing.Size(64, 20);
			this.numIter.TabIndex = 2;
			this.numIter.Value = new decimal(new int[] {
														   1,
														   0,
														   0,
														   0});
			this.numIter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numPauseMax_MouseDown);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 23);
			this.label1.TabIndex = 1;
			this.label1.Text = "Повторений";
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(32, 160);
			this.button1.Name = "button1";
			this.button1.TabIndex = 4;
			this.button1.Text = "ОК";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(112, 160);
			this.button2.Name = "button2";
			this.button2.TabIndex = 5;
			this.button2.Text = "Отмена";
			// 
			// Form2
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(224, 189);
			this.ControlBox = false;
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBlock);
			this.Controls.Add(this.groupFrame);
			this.Controls.Add(this.radioFrame);
			this.Controls.Add(this.radioBlock);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Form2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Создать";
			this.groupFrame.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numPauseMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPauseMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFirst)).EndInit();
			this.groupBlock.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numIter)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The OK button's DialogResult already closes the dialog, so this handler needs no body
		/// for that.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Shared by all five number boxes: a right-click resets the clicked one to its Minimum,
		/// which is 1 for numIter and the control's default of 0 for the others.
		/// </summary>
		private void numPauseMax_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// The cast holds because only NumericUpDown controls subscribe to this handler.
				NumericUpDown num = (NumericUpDown)sender;
				num.Value = num.Minimum;
			}
		
		}
	}
}
