/*
 * Shows a modal dialog that edits one trademark row of a table owned by the caller, through the
 * caller's binding context, data adapter and companies list. The constructor binds the text boxes,
 * check box and company combo to the Table columns and records the row at the current binding
 * position. OK first checks that the name is filled in and not already used by another record,
 * then copies the company name into the row and closes. OnClosed then saves the row, and may push
 * it to other branches, or cancels the pending edit if the dialog was not confirmed.
 */
namespace QuickShop
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;

	/// <summary>
	/// Summary description for frmTrademarkInfo.
	/// </summary>
	public class CfrmTrademarkInfo : QuickShop.CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtTrademarkName;
		private System.Windows.Forms.Label lblTrademarkName;
		public System.Windows.Forms.TextBox txtTrademarkNo;
		private System.Windows.Forms.Label lblTrademarkNo;
		private System.Windows.Forms.Button btnCompanies;
		public System.Windows.Forms.ComboBox cmbCompanyNo;
		private System.Windows.Forms.Label lblCompanyNo;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.CheckBox chkOwnTrademark;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private OleDbDataAdapter DataAdapter;
		private DataTable Table;
		private DataTable dtCompanies;
		/// <summary>
		/// The row being edited, taken once at creation. Validation, saving and the CompanyName
		/// copy all work on it.
		/// </summary>
		private DataRow Row;
		/// <summary>
		/// Set only in btnOk_Click and false by default, so other branches are updated only after a
		/// confirmed save.
		/// </summary>
		private bool UpdateOtherBranches;

		public CfrmTrademarkInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table, DataTable dtCompanies)
		{
			InitializeComponent();

			// Using the caller's BindingContext makes the bindings below follow the caller's
			// current position, so the dialog edits the record the caller selected or just added
			// with AddNew.
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			this.dtCompanies = dtCompanies;

			OnCreateForm();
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtTrademarkName = new System.Windows.Forms.TextBox();
			this.lblTrademarkName = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtTrademarkNo = new System.Windows.Forms.TextBox();
			this.lblTrademarkNo = new System.Windows.Forms.Label();
			this.btnCompanies = new System.Windows.Forms.Button();
			this.cmbCompanyNo = new System.Windows.Forms.ComboBox();
			this.lblCompanyNo = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.chkOwnTrademark = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// txtTrademarkName
			// 
			this.txtTrademarkName.Location = new System.Drawing.Point(136, 40);
			this.txtTrademarkName.Name = "txtTrademarkName";
			this.txtTrademarkName.Size = new System.Drawing.Size(200, 20);
			this.txtTrademarkName.TabIndex = 1;
			// 
			// lblTrademarkName
			// 
			this.lblTrademarkName.Location = new System.Drawing.Point(8, 40);
			this.lblTrademarkName.Name = "lblTrademarkName";
			this.lblTrademarkName.Size = new System.Drawing.Size(120, 16);
			this.lblTrademarkName.TabIndex = 31;
			this.lblTrademarkName.Text = "Marka Adı";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 200);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 200);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 6;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtTrademarkNo
			// 
			this.txtTrademarkNo.Location = new System.Drawing.Point(136, 8);
			this.txtTrademarkNo.Name = "txtTrademarkNo";
			this.txtTrademarkNo.ReadOnly = true;
			this.txtTrademarkNo.Size = new System.Drawing.Size(200, 20);
			this.txtTrademarkNo.TabIndex = 0;
			this.txtTrademarkNo.TabStop = false;
			this.txtTrademarkNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTrademarkNo
			// 
			this.lblTrademarkNo.Location = new System.Drawing.Point(8, 8);
			this.lblTrademarkNo.Name = "lblTrademarkNo";
			this.lblTrademarkNo.Size = new System.Drawing.Size(120, 16);
			this.lblTrademarkNo.TabIndex = 30;
			this.lblTrademarkNo.Text = "Marka Numarası";
			// 
			// btnCompanies
			// 
			this.btnCompanies.Location = new System.Drawing.Point(312, 72);
			this.btnCompanies.Name = "btnCompanies";
			this.btnCompanies.Size = new System.Drawing.Size(24, 24);
			this.btnCompanies.TabIndex = 3;
			this.btnCompanies.Text = "...";
			this.ttToolTip.SetToolTip(this.btnCompanies, "Firmalar");
			this.btnCompanies.Click += new System.EventHandler(this.btnCompanies_Click);
			// 
			// cmbCompanyNo
			// 
			this.cmbCompanyNo.Location = new System.Drawing.Point(136, 72);
			this.cmbCompanyNo.Name = "cmbCompanyNo";
			this.cmbCompanyNo.Size = new System.Drawing.Size(168, 21);
			this.cmbCompanyNo.TabIndex = 2;
			// 
			// lblCompanyNo
			// 
			this.lblCompanyNo.Location = new System.Drawing.Point(8, 72);
			this.lblCompanyNo.Name = "lblCompanyNo";
			this.lblCompanyNo.Size = new System.Drawing.Size(120, 16);
			this.lblCompanyNo.TabIndex = 107;
			this.lblCompanyNo.Text = "Firma";
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(136, 136);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMessage.Size = new System.Drawing.Size(200, 56);
			this.txtMessage.TabIndex = 5;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 136);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(120, 16);
			this.lblMessage.TabIndex = 109;
			this.lblMessage.Text = "Açıklama";
			// 
			// chkOwnTrademark
			// 
			this.chkOwnTrademark.Location = new System.Drawing.Point(8, 104);
			this.chkOwnTrademark.Name = "chkOwnTrademark";
			this.chkOwnTrademark.Size = new System.Drawing.Size(168, 16);
			this.chkOwnTrademark.TabIndex = 4;
			this.chkOwnTrademark.Text = "Kendi Markası";
			// 
			// CfrmTrademarkInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(346, 233);
			this.Controls.Add(this.chkOwnTrademark);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnCompanies);
			this.Controls.Add(this.cmbCompanyNo);
			this.Controls.Add(this.lblCompanyNo);
			this.Controls.Add(this.txtTrademarkName);
			this.Controls.Add(this.txtTrademarkNo);
			this.Controls.Add(this.lblTrademarkName);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblTrademarkNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmTrademarkInfo";
			this.Text = "Marka Bilgisi";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			// Each i++ takes the next CRegional.TrademarkInfo entry, so these calls must keep
			// their order: caption, number, name, company, own-trademark, description.
			int i = 0;

			CCommon.SetObjectText(this, CRegional.TrademarkInfo[i++]);
			CCommon.SetObjectText(this.lblTrademarkNo, CRegional.TrademarkInfo[i++]);
			CCommon.SetObjectText(this.lblTrademarkName, CRegional.TrademarkInfo[i++]);
			CCommon.SetObjectText(this.lblCompanyNo, CRegional.TrademarkInfo[i++]);
			CCommon.SetObjectText(this.chkOwnTrademark, CRegional.TrademarkInfo[i++]);	
			CCommon.SetObjectText(this.lblMessage, CRegional.TrademarkInfo[i++]);	
			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// The combo shows company names, while SelectedValue, which is bound below, carries
			// the CompanyNo that is stored in the row.
			cmbCompanyNo.ValueMember = "CompanyNo";
			cmbCompanyNo.DisplayMember = "CompanyName";
			cmbCompanyNo.DataSource = dtCompanies;

            CBinding.SetDataBinding(this.txtTrademarkNo, "Text", this.Table, "TrademarkNo");
            CBinding.SetDataBinding(this.txtTrademarkName, "Text", this.Table, "TrademarkName");
            CBinding.SetDataBinding(this.chkOwnTrademark, "Checked", this.Table, "OwnTrademark");
            CBinding.SetDataBinding(this.cmbCompanyNo, "SelectedValue", this.Table, "CompanyNo");
            CBinding.SetDataBinding(this.txtMessage, "Text", this.Table, "Message");
			
			// Read after the bindings are set up; this is the row at the current binding position
			// of Table.
			Row = (this.BindingContext[Table].Current as DataRowView).Row;

			btnCompanies.Enabled = CCommon.UserInfo.UserRights.Companies_Read;
        }

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);

			// Only btnOk_Click sets OK, after validation. Any other close, including Esc through
			// CancelButton or the title bar, reaches the else branch and drops the pending edit.
			if (DialogResult == DialogResult.OK)
			{
				// Saves through the shared adapter. The OnSaveRecordForNewCounter callback
				// receives the row and the Trademarks counter type as its arguments.
				CDataProcesses.UpdateRecord(this.BindingContext, 
					DataAdapter, 
					Table, 
					new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), 
					new object[]{Row, CCounterNumberType.Trademarks}, 
					true);

				if (UpdateOtherBranches)
				{
					CCommon.UpdateDataRowInOtherBranches(Row, CTableInfos.Trademarks, true, true);
				}
			}
			else
			{
				BindingContext[Table].CancelCurrentEdit();
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Empty name is checked first, and a duplicate name second. Each failure warns, puts
			// focus back on the name and keeps the dialog open.
			if (string.IsNullOrEmpty((string)Row["TrademarkName"]))
			{
				MessageBox.Show(this, 
					CRegional.TrademarkInfo_Messages[0][CCommon.LanguageIndex], 
					Application.ProductName, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				txtTrademarkName.Focus();
				return;
			}

			// Looks in Trademarks for the same name, passing this row's RowID along with it. A hit
			// blocks saving.
			if (CDataSearch.Search(CTableInfos.Trademarks, CTableInfos.Trademarks["TrademarkName"], Row["TrademarkName"], (int)Row["RowID"]))
			{
				MessageBox.Show(this, 
					CRegional.TrademarkInfo_Messages[1][CCommon.LanguageIndex], 
					Application.ProductName, 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				txtTrademarkName.Focus();
				return;
			}

			// Runs before closing so the row already carries the company name when OnClosed saves
			// it.
			SetDisplayFieldValues();
			
			UpdateOtherBranches = CCommon.CanUpdateOtherBranches();

			DialogResult = DialogResult.OK; 
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();		
		}

        /// <summary>
        /// Table, adapter and companies list are passed by ref, so the companies helper may replace
        /// them. This form then works with whatever it leaves in these fields.
        /// </summary>
        private void btnCompanies_Click(object sender, System.EventArgs e)
        {
			CCommon.ShowAndSetCompaniesDataBindings(
				this, 
				ref Table, 
				ref DataAdapter, 
				ref dtCompanies,
				null, 
				this.cmbCompanyNo, 
				true, 
				"CompanyNo", 
				"CompanyName");
        }

        public void SetDisplayFieldValues()
        {
			CBinding.RemoveDateTimeControlDataBindings(this);

			// CompanyName comes from the join in the list query, not from the Trademarks columns.
			// It is copied from the combo's display text so the grid shows the newly chosen
			// company.
			Row["CompanyName"] = cmbCompanyNo.Text;
		}
	}
}
