/*
 * Lets the user pick a source depot and a target depot from the same depot list, and returns both
 * numbers to the caller. The static Show method builds the dialog with the current numbers and
 * shows it modally over the main form. It copies the chosen numbers into its ref arguments only
 * when the dialog ends with OK. The constructor stores the incoming numbers before OnCreateForm
 * runs, because OnCreateForm loads the depots and preselects those numbers in both combo boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework.Globalization;
using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	#region Class CfrmChooseSourceTargetDepots

	public class CfrmChooseSourceTargetDepots : CfrmBaseForm
	{
		#region Controls

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblTargetDepotNo;
		private System.Windows.Forms.Label lblSourceDepotNo;
		private System.Windows.Forms.ComboBox cmbTargetDepotNo;
		private System.Windows.Forms.ComboBox cmbSourceDepotNo;

		private System.ComponentModel.Container components;

		#endregion


		#region Variables And Constants

		/// <summary>
		/// Hold the caller's initial depot numbers until a valid OK overwrites them with the combo
		/// selections.
		/// </summary>
		public int SourceDepotNo;
		public int TargetDepotNo;

		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable dtSourceDepots;
		private System.Data.DataTable dtTargetDepots;

		#endregion


		#region Constructors
		
		public CfrmChooseSourceTargetDepots(int SourceDepotNo, int TargetDepotNo)
		{
			InitializeComponent();
			this.SourceDepotNo = SourceDepotNo;
			this.TargetDepotNo = TargetDepotNo;
			OnCreateForm();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion


		#region Windows Form Designer Generated Code

		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.cmbTargetDepotNo = new System.Windows.Forms.ComboBox();
			this.lblTargetDepotNo = new System.Windows.Forms.Label();
			this.cmbSourceDepotNo = new System.Windows.Forms.ComboBox();
			this.lblSourceDepotNo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(216, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(136, 72);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// cmbTargetDepotNo
			// 
			this.cmbTargetDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTargetDepotNo.Location = new System.Drawing.Point(112, 40);
			this.cmbTargetDepotNo.Name = "cmbTargetDepotNo";
			this.cmbTargetDepotNo.Size = new System.Drawing.Size(176, 21);
			this.cmbTargetDepotNo.TabIndex = 1;
			// 
			// lblTargetDepotNo
			// 
			this.lblTargetDepotNo.Location = new System.Drawing.Point(8, 40);
			this.lblTargetDepotNo.Name = "lblTargetDepotNo";
			this.lblTargetDepotNo.Size = new System.Drawing.Size(96, 16);
			this.lblTargetDepotNo.TabIndex = 52;
			this.lblTargetDepotNo.Text = "Hedef Depo";
			// 
			// cmbSourceDepotNo
			// 
			this.cmbSourceDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSourceDepotNo.Location = new System.Drawing.Point(112, 8);
			this.cmbSourceDepotNo.Name = "cmbSourceDepotNo";
			this.cmbSourceDepotNo.Size = new System.Drawing.Size(176, 21);
			this.cmbSourceDepotNo.TabIndex = 0;
			// 
			// lblSourceDepotNo
			// 
			this.lblSourceDepotNo.Location = new System.Drawing.Point(8, 8);
			this.lblSourceDepotNo.Name = "lblSourceDepotNo";
			this.lblSourceDepotNo.Size = new System.Drawing.Size(96, 16);
			this.lblSourceDepotNo.TabIndex = 51;
			this.lblSourceDepotNo.Text = "Kaynak Depo";
			// 
			// CfrmChooseSourceTargetDepots
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(298, 103);
			this.Controls.Add(this.cmbTargetDepotNo);
			this.Controls.Add(this.lblTargetDepotNo);
			this.Controls.Add(this.cmbSourceDepotNo);
			this.Controls.Add(this.lblSourceDepotNo);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmChooseSourceTargetDepots";
			this.Text = "Depo Seçimi";
			this.ResumeLayout(false);

		}
		#endregion


		#region Language

		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;
			// The index walks ChooseSourceTargetDepots in a fixed order (caption, source label,
			// target label), so reordering these calls shifts every text.
			CCommon.SetObjectText(this, CRegional.ChooseSourceTargetDepots[i++]);
			CCommon.SetObjectText(lblSourceDepotNo, CRegional.ChooseSourceTargetDepots[i++]);
			CCommon.SetObjectText(lblTargetDepotNo, CRegional.ChooseSourceTargetDepots[i++]);

			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
		}

		#endregion


		#region Functions And Procedures

		public static bool Show(ref int SourceDepotNo, ref int TargetDepotNo)
		{
			using (CfrmChooseSourceTargetDepots frmChooseSourceTargetDepots = new CfrmChooseSourceTargetDepots(SourceDepotNo, TargetDepotNo))
			{
				// Only btnOk_Click sets DialogResult.OK, so Result is true only after a distinct,
				// non-empty pair was accepted; the using block disposes the form after its fields
				// are read.
				bool Result = frmChooseSourceTargetDepots.ShowDialog(Framework.Windows.CWindowsHelper.MainForm) == DialogResult.OK;
				if (Result)
				{
					SourceDepotNo = frmChooseSourceTargetDepots.SourceDepotNo;
					TargetDepotNo = frmChooseSourceTargetDepots.TargetDepotNo;
				}
				return Result;
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// Filling All Datas
			CDataProcesses.FillDataTable(ref this.DataAdapter, ref this.dtSourceDepots, CTableInfos.Depots, CfrmDepots.GetQuery(""));
			// The target combo gets its own copy because two combos bound to one DataTable share a
			// single CurrencyManager through the form's BindingContext, so choosing in one would
			// move the other.
			dtTargetDepots = dtSourceDepots.Copy();

			cmbSourceDepotNo.ValueMember	= "DepotNo";
			cmbSourceDepotNo.DisplayMember	= "DepotName";
			cmbSourceDepotNo.DataSource		= dtSourceDepots;

			cmbTargetDepotNo.ValueMember	= "DepotNo";
			cmbTargetDepotNo.DisplayMember	= "DepotName";
			cmbTargetDepotNo.DataSource		= dtTargetDepots;

			cmbSourceDepotNo.SelectedValue	= SourceDepotNo;
			cmbTargetDepotNo.SelectedValue	= TargetDepotNo;
		}

		#endregion


		#region Button Events

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// object.Equals compares the boxed depot numbers by value, so equal numbers are caught
			// even though the two selections come from different tables.
			if (object.Equals(cmbSourceDepotNo.SelectedValue, cmbTargetDepotNo.SelectedValue))
			{
				MessageBox.Show(this, "Kaynak depo ile hedef depo aynı olamaz !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cmbTargetDepotNo.Focus();				
				return;
			}

			if (cmbSourceDepotNo.SelectedValue == null || cmbTargetDepotNo.SelectedValue == null)
			{
				if (cmbSourceDepotNo.SelectedValue == null) cmbSourceDepotNo.Focus(); else cmbTargetDepotNo.Focus();
				return;
			}

			// The unboxing casts need the DepotNo column to hold Int32 values; any other column
			// type throws here.
			SourceDepotNo = (int)cmbSourceDepotNo.SelectedValue;
			TargetDepotNo = (int)cmbTargetDepotNo.SelectedValue;

			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion
	}

	#endregion
}
