/*
 * A dialog for choosing a paper size: it lists the print document's paper sizes plus one custom
 * entry built from the millimetre size passed in, and shows the chosen width and height both in
 * millimetres and in pixels. Picking an entry writes its size into the pixel boxes, and those
 * boxes' change handlers then fill the millimetre boxes. The two flags stop each pair of handlers
 * from feeding back into each other. After OK, the caller reads the millimetre result from
 * PaperWidth and PaperHeight.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using Framework.Windows;
using Framework.Exception.Windows;

namespace QuickShop
{
	public class CfrmChoosePaper : CfrmBaseForm
	{
		#region Components
		public  System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.ComboBox cmbPaperSize;
		public System.Windows.Forms.Label lblPaperSize;

		private System.Windows.Forms.Label lblPaperHeight;
		private System.Windows.Forms.NumericUpDown udPaperWidthPixel;
		private System.Windows.Forms.NumericUpDown udPaperHeightPixel;
		private System.Windows.Forms.Label lblPaperWidth;
		private System.Windows.Forms.Label lblPaperWidthPX;
		private System.Windows.Forms.Label lblPaperHeightPX;
		private System.Windows.Forms.Label lblPaperHeightMM;
		private System.Windows.Forms.Label lblPaperWidthMM;
		private System.Windows.Forms.NumericUpDown udPaperWidth;
		private System.Windows.Forms.NumericUpDown udPaperHeight;

		private System.ComponentModel.Container components = null;
		private PrintDocument pdDocument;

		/// <summary>
		/// Width in millimetres: it holds the initial size on entry and, after OK, the value from
		/// the millimetre box.
		/// </summary>
		public float PaperWidth;
		public float PaperHeight;
		/// <summary>
		/// Is false while a millimetre handler writes a pixel box, so the pixel handler does not
		/// write a rounded value back into the millimetre box.
		/// </summary>
		private bool UpdateValue = true;
		/// <summary>
		/// Is false while a pixel handler writes a millimetre box, which is the mirror of
		/// UpdateValue.
		/// </summary>
		private bool UpdatePixelValue = true;
		#endregion

		#region Constructors
		public CfrmChoosePaper(PrintDocument pdDocument, float PaperWidth, float PaperHeight)
		{
			InitializeComponent();

			this.pdDocument = pdDocument;
			this.PaperWidth = PaperWidth;
			this.PaperHeight = PaperHeight;

			this.OnCreateForm();
		}
		#endregion

		#region Destructors
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
		#endregion

		#region Methods
		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.cmbPaperSize = new System.Windows.Forms.ComboBox();
			this.lblPaperSize = new System.Windows.Forms.Label();
			this.lblPaperHeight = new System.Windows.Forms.Label();
			this.udPaperWidthPixel = new System.Windows.Forms.NumericUpDown();
			this.udPaperHeightPixel = new System.Windows.Forms.NumericUpDown();
			this.lblPaperWidth = new System.Windows.Forms.Label();
			this.lblPaperHeightPX = new System.Windows.Forms.Label();
			this.lblPaperWidthPX = new System.Windows.Forms.Label();
			this.lblPaperHeightMM = new System.Windows.Forms.Label();
			this.lblPaperWidthMM = new System.Windows.Forms.Label();
			this.udPaperWidth = new System.Windows.Forms.NumericUpDown();
			this.udPaperHeight = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.udPaperWidthPixel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperHeightPixel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperHeight)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(360, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(280, 104);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// cmbPaperSize
			// 
			this.cmbPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPaperSize.Location = new System.Drawing.Point(120, 8);
			this.cmbPaperSize.Name = "cmbPaperSize";
			this.cmbPaperSize.Size = new System.Drawing.Size(312, 21);
			this.cmbPaperSize.TabIndex = 0;
			this.cmbPaperSize.SelectedIndexChanged += new System.EventHandler(this.cmbPaperSize_SelectedIndexChanged);
			// 
			// lblPaperSize
			// 
			this.lblPaperSize.Location = new System.Drawing.Point(8, 8);
			this.lblPaperSize.Name = "lblPaperSize";
			this.lblPaperSize.Size = new System.Drawing.Size(104, 16);
			this.lblPaperSize.TabIndex = 32;
			this.lblPaperSize.Text = "Sayfa Boyutu";
			// 
			// lblPaperHeight
			// 
			this.lblPaperHeight.Location = new System.Drawing.Point(8, 72);
			this.lblPaperHeight.Name = "lblPaperHeight";
			this.lblPaperHeight.Size = new System.Drawing.Size(104, 16);
			this.lblPaperHeight.TabIndex = 164;
			this.lblPaperHeight.Text = "Sayfa Yüksekliği";
			// 
			// udPaperWidthPixel
			// 
			this.udPaperWidthPixel.Location = new System.Drawing.Point(272, 40);
			this.udPaperWidthPixel.Maximum = new System.Decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  0});
			this.udPaperWidthPixel.Name = "udPaperWidthPixel";
			this.udPaperWidthPixel.Size = new System.Drawing.Size(128, 20);
			this.udPaperWidthPixel.TabIndex = 2;
			this.udPaperWidthPixel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udPaperWidthPixel.ValueChanged += new System.EventHandler(this.udPaperWidthPixel_ValueChanged);
			// 
			// udPaperHeightPixel
			// 
			this.udPaperHeightPixel.Location = new System.Drawing.Point(272, 72);
			this.udPaperHeightPixel.Maximum = new System.Decimal(new int[] {
																			   0,
																			   0,
																			   0,
																			   0});
			this.udPaperHeightPixel.Name = "udPaperHeightPixel";
			this.udPaperHeightPixel.Size = new System.Drawing.Size(128, 20);
			this.udPaperHeightPixel.TabIndex = 4;
			this.udPaperHeightPixel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udPaperHeightPixel.ValueChanged += new System.EventHandler(this.udPaperHeightPixel_ValueChanged);
			// 
			// lblPaperWidth
			// 
			this.lblPaperWidth.Location = new System.Drawing.Point(8, 40);
			this.lblPaperWidth.Name = "lblPaperWidth";
			this.lblPaperWidth.Size = new System.Drawing.Size(104, 16);
			this.lblPaperWidth.TabIndex = 163;
			this.lblPaperWidth.Text = "Sayfa Genişliği";
			// 
			// lblPaperHeightPX
			// 
			this.lblPaperHeightPX.Location = new System.Drawing.Point(408, 72);
			this.lblPaperHeightPX.Name = "lblPaperHeightPX";
			this.lblPaperHeightPX.Size = new System.Drawing.Size(24, 16);
			this.lblPaperHeightPX.TabIndex = 166;
			this.lblPaperHeightPX.Text = "px";
			// 
			// lblPaperWidthPX
			// 
			this.lblPaperWidthPX.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.lblPaperWidthPX.Location = new System.Drawing.Point(408, 40);
			this.lblPaperWidthPX.Name = "lblPaperWidthPX";
			this.lblPaperWidthPX.Size = new System.Drawing.Size(24, 16);
			this.lblPaperWidthPX.TabIndex = 165;
			this.lblPaperWidthPX.Text = "px";
			// 
			// lblPaperHeightMM
			// 
			this.lblPaperHeightMM.Location = new System.Drawing.Point(248, 72);
			this.lblPaperHeightMM.Name = "lblPaperHeightMM";
			this.lblPaperHeightMM.Size = new System.Drawing.Size(24, 16);
			this.lblPaperHeightMM.TabIndex = 170;
			this.lblPaperHeightMM.Text = "mm";
			// 
			// lblPaperWidthMM
			// 
			this.lblPaperWidthMM.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.lblPaperWidthMM.Location = new System.Drawing.Point(248, 40);
			this.lblPaperWidthMM.Name = "lblPaperWidthMM";
			this.lblPaperWidthMM.Size = new System.Drawing.Size(24, 16);
			this.lblPaperWidthMM.TabIndex = 169;
			this.lblPaperWidthMM.Text = "mm";
			// 
			// udPaperWidth
			// 
			this.udPaperWidth.DecimalPlaces = 1;
			this.udPaperWidth.Location = new System.Drawing.Point(120, 40);
			this.udPaperWidth.Maximum = new System.Decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 0});
			this.udPaperWidth.Name = "udPaperWidth";
			this.udPaperWidth.TabIndex = 1;
			this.udPaperWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udPaperWidth.ValueChanged += new System.EventHandler(this.udPaperWidth_ValueChanged);
			// 
			// udPaperHeight
			// 
			this.udPaperHeight.DecimalPlaces = 1;
			this.udPaperHeight.Location = new System.Drawing.Point(120, 72);
			this.udPaperHeight.Maximum = new System.Decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
			this.udPaperHeight.Name = "udPaperHeight";
			this.udPaperHeight.TabIndex = 3;
			this.udPaperHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udPaperHeight.ValueChanged += new System.EventHandler(this.udPaperHeight_ValueChanged);
			// 
			// CfrmChoosePaper
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(442, 135);
			this.Controls.Add(this.lblPaperHeightMM);
			this.Controls.Add(this.lblPaperWidthMM);
			this.Controls.Add(this.udPaperWidth);
			this.Controls.Add(this.udPaperHeight);
			this.Controls.Add(this.lblPaperHeightPX);
			this.Controls.Add(this.lblPaperWidthPX);
			this.Controls.Add(this.lblPaperHeight);
			this.Controls.Add(this.udPaperWidthPixel);
			this.Controls.Add(this.udPaperHeightPixel);
			this.Controls.Add(this.lblPaperWidth);
			this.Controls.Add(this.cmbPaperSize);
			this.Controls.Add(this.lblPaperSize);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmChoosePaper";
			this.Text = "Sayfa Seç";
			((System.ComponentModel.ISupportInitialize)(this.udPaperWidthPixel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperHeightPixel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperHeight)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Internal Processes
		/// <summary>
		/// Reads CRegional.ChoosePaper in order (form title, size label, width label, height
		/// label), so that table's entries must stay in this order.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			
			int i = 0;

			// Form
			CCommon.SetObjectText(this, CRegional.ChoosePaper[i++]);
			CCommon.SetObjectText(lblPaperSize, CRegional.ChoosePaper[i++]); // Paper Size

			CCommon.SetObjectText(lblPaperWidth, CRegional.ChoosePaper[i++]); // Paper Width
			CCommon.SetObjectText(lblPaperHeight, CRegional.ChoosePaper[i++]); // Paper Height

			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]); // &Ok
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]); // Cancel
		}

		/// <summary>
		/// The ranges are set here in code. The paper list is built next, and the custom entry is
		/// added only after the printer's sizes.
		/// </summary>
		private void OnCreateForm()
		{
			this.SetLanguage();

			// Settings of ranges.
			udPaperWidth.Maximum  = int.MaxValue;
			udPaperWidth.Minimum  = 0;

			udPaperHeight.Maximum = int.MaxValue;
			udPaperHeight.Minimum = 0;

			udPaperWidthPixel.Maximum  = int.MaxValue;
			udPaperWidthPixel.Minimum  = 0;

			udPaperHeightPixel.Maximum = int.MaxValue;
			udPaperHeightPixel.Minimum = 0;

			// Load papers.
			try
			{
				PaperSize [] PaperSizes = new PaperSize[pdDocument.PrinterSettings.PaperSizes.Count];
				for(int i=0; i < PaperSizes.Length; i++)
					PaperSizes[i] = pdDocument.PrinterSettings.PaperSizes[i];
				
				// Entries are added one by one. If an exception is thrown partway through, the
				// entries added before it remain in the list.
				for(int i=0; i < PaperSizes.Length; i++)
					cmbPaperSize.Items.Add(new CPaperSize(PaperSizes[i]));
			}
			catch(Exception excp)
			{
				CExceptionWindowsHelper.Show(excp);
			}

			// Add a custom size with the size of selected paper.
			int Width  = CCommon.MillimeterToPixel(this.PaperWidth);
			int Height = CCommon.MillimeterToPixel(this.PaperHeight);

			// The custom entry is always added, even when reading the printer's sizes failed, so
			// the list is never empty.
			cmbPaperSize.Items.Add(new CPaperSize(CRegional.ChoosePaper_Messages[3][CCommon.LanguageIndex], Width, Height));

			// Select the paper in that size.
			for(int i=0; i < cmbPaperSize.Items.Count; i++)
			{
				// Compares in the units that MillimeterToPixel returns. The custom entry always
				// matches itself, so a selection is always made, but an earlier printer paper of
				// the same size wins.
				if(((CPaperSize)cmbPaperSize.Items[i]).PaperSize.Width  == Width &&
				   ((CPaperSize)cmbPaperSize.Items[i]).PaperSize.Height == Height)
				{
					cmbPaperSize.SelectedIndex = i;
					break;
				}
			}

			// The custom entry alone makes a count of 1, so OK is enabled only when at least one
			// printer paper was loaded.
			btnOk.Enabled = (cmbPaperSize.Items.Count > 1);
		}

		#region Windows Form Designer generated methods
		private void udPaperWidth_ValueChanged(object sender, System.EventArgs e)
		{
			if(!UpdatePixelValue)
				return;

			UpdateValue = false;
			// The value is rounded to whole pixels, so turning it back into millimetres might not
			// give the typed value. Suppressing the pixel handler keeps what the user typed.
			udPaperWidthPixel.Value = CCommon.MillimeterToPixel((float)udPaperWidth.Value);
			UpdateValue = true;
		}

		private void udPaperHeight_ValueChanged(object sender, System.EventArgs e)
		{
			if(!UpdatePixelValue)
				return;

			UpdateValue = false;
			udPaperHeightPixel.Value = CCommon.MillimeterToPixel((float)udPaperHeight.Value);
			UpdateValue = true;
		}

		private void udPaperWidthPixel_ValueChanged(object sender, System.EventArgs e)
		{
			if(!UpdateValue)
				return;

			UpdatePixelValue = false;
			// This is reached when an entry is chosen in the list, and it updates the millimetre
			// box that OK reads.
			udPaperWidth.Value = (decimal)CCommon.PixelToMillimeter((int)udPaperWidthPixel.Value);
			UpdatePixelValue = true;
		}

		private void udPaperHeightPixel_ValueChanged(object sender, System.EventArgs e)
		{
			if(!UpdateValue)
				return;

			UpdatePixelValue = false;
			udPaperHeight.Value = (decimal)CCommon.PixelToMillimeter((int)udPaperHeightPixel.Value);
			UpdatePixelValue = true;
		}
		#endregion
		#endregion
		#endregion

		#region ChildClasses
		/// <summary>
		/// Wraps a PaperSize so the combo box can display it through ToString.
		/// </summary>
		private class CPaperSize
		{
			public PaperSize PaperSize;

			public CPaperSize(PaperSize PaperSize)
			{
				this.PaperSize = PaperSize;
			}

			public CPaperSize(string name, int width, int height)
			{
				this.PaperSize = new PaperSize(name, width, height);
			}

			public override string ToString()
			{
				// Builds the display text "[name]" followed by the localized labels with the kind,
				// width and height. Width and height are converted to millimetres with one
				// decimal, for example 210.0.
				return "["+ PaperSize.PaperName +"] "+ CRegional.ChoosePaper_Messages[0][CCommon.LanguageIndex] +" = "+PaperSize.Kind.ToString()+ CRegional.ChoosePaper_Messages[1][CCommon.LanguageIndex] +" = "+CCommon.PixelToMillimeter(this.PaperSize.Width).ToString("##0.0")+ CRegional.ChoosePaper_Messages[2][CCommon.LanguageIndex] +" = "+CCommon.PixelToMillimeter(this.PaperSize.Height).ToString("##0.0");
			}
		}
		#endregion

		#region EventHandlings
		/// <summary>
		/// Only the pixel boxes are set here; their ValueChanged handlers carry the new size into
		/// the millimetre boxes.
		/// </summary>
		private void cmbPaperSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			udPaperWidthPixel.Value  = ((CPaperSize)cmbPaperSize.SelectedItem).PaperSize.Width;
			udPaperHeightPixel.Value = ((CPaperSize)cmbPaperSize.SelectedItem).PaperSize.Height;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Only the millimetre values are returned; the pixel values are for display only.
			this.PaperWidth  = (float)udPaperWidth.Value;
			this.PaperHeight = (float)udPaperHeight.Value;

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion
	}
}
