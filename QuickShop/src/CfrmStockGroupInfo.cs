/*
 * Edits one stock group row in a modal dialog whose text boxes bind to the current row of the
 * caller's table through the caller's BindingContext. The OK button checks that the group name is
 * filled in and not already used, records whether other branches should get the change, and closes
 * with OK. OnClosed then either saves the row through CDataProcesses.UpdateRecord, with a counter
 * callback for stock groups, and optionally copies it to other branches, or cancels the pending
 * edit. The caller must position on, or add, the row before building the form, because the row is
 * captured then.
 */
namespace QuickShop
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using Framework.Utils;
	using Framework.Globalization;
	using Framework.Cryptography;
	using Framework.IO;
	using Framework.Exception;
	using Framework.Data;
	using Framework.Messenger;
	using Framework.Net.Mail;
	using Framework.License;
	#region CfrmStockGroupInfo
	/// <summary>
	/// Summary description for frmStockGroupInfo.
	/// </summary>
	public class CfrmStockGroupInfo : CfrmBaseForm
	{
		#region Variables
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtGroupNo;
		private System.Windows.Forms.Label lblGroupNo;
		private System.Windows.Forms.Label lblGroupName;
		public System.Windows.Forms.TextBox txtGroupName;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;
		private System.Data.DataRow Row;
		/// <summary>
		/// Set only after validation passes in btnOk_Click and read in OnClosed; it stays false on
		/// cancel.
		/// </summary>
		private bool UpdateOtherBranches;
		#endregion

		#region Constructor And Destructor
		public CfrmStockGroupInfo(System.Windows.Forms.BindingContext BindingContext, System.Data.OleDb.OleDbDataAdapter DataAdapter, System.Data.DataTable Table)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Taking the caller's BindingContext before binding makes the text boxes and Row point
			// at the same currency position as the list window, including a row just created by
			// AddNew.
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtGroupName = new System.Windows.Forms.TextBox();
			this.lblGroupName = new System.Windows.Forms.Label();
			this.txtGroupNo = new System.Windows.Forms.TextBox();
			this.lblGroupNo = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 136);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtGroupName
			// 
			this.txtGroupName.Location = new System.Drawing.Point(136, 40);
			this.txtGroupName.Name = "txtGroupName";
			this.txtGroupName.Size = new System.Drawing.Size(200, 20);
			this.txtGroupName.TabIndex = 1;
			this.txtGroupName.Text = "";
			// 
			// lblGroupName
			// 
			this.lblGroupName.Location = new System.Drawing.Point(8, 40);
			this.lblGroupName.Name = "lblGroupName";
			this.lblGroupName.Size = new System.Drawing.Size(120, 16);
			this.lblGroupName.TabIndex = 15;
			this.lblGroupName.Text = "Grup Adı";
			// 
			// txtGroupNo
			// 
			this.txtGroupNo.Location = new System.Drawing.Point(136, 8);
			this.txtGroupNo.Name = "txtGroupNo";
			this.txtGroupNo.ReadOnly = true;
			this.txtGroupNo.Size = new System.Drawing.Size(200, 20);
			this.txtGroupNo.TabIndex = 0;
			this.txtGroupNo.TabStop = false;
			this.txtGroupNo.Text = "";
			this.txtGroupNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblGroupNo
			// 
			this.lblGroupNo.Location = new System.Drawing.Point(8, 8);
			this.lblGroupNo.Name = "lblGroupNo";
			this.lblGroupNo.Size = new System.Drawing.Size(120, 16);
			this.lblGroupNo.TabIndex = 13;
			this.lblGroupNo.Text = "Grup Numarası";
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(136, 72);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMessage.Size = new System.Drawing.Size(200, 56);
			this.txtMessage.TabIndex = 2;
			this.txtMessage.Text = "";
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 72);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(120, 16);
			this.lblMessage.TabIndex = 111;
			this.lblMessage.Text = "Açıklama";
			// 
			// CfrmStockGroupInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 167);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtGroupName);
			this.Controls.Add(this.lblGroupName);
			this.Controls.Add(this.txtGroupNo);
			this.Controls.Add(this.lblGroupNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmStockGroupInfo";
			this.Text = "Ürün Grup Bilgisi";
			this.ResumeLayout(false);

		}
		#endregion

		#region Methods
		public override void SetLanguage()
		{
			base.SetLanguage ();
			int i = 0;
			CCommon.SetObjectText(this, CRegional.StockGroupInfo[i++]);
			CCommon.SetObjectText(lblGroupNo, CRegional.StockGroupInfo[i++]);
			CCommon.SetObjectText(lblGroupName, CRegional.StockGroupInfo[i++]);
			CCommon.SetObjectText(lblMessage, CRegional.StockGroupInfo[i++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();
			CBinding.SetDataBinding(txtGroupNo, "Text", Table, "GroupNo");
			CBinding.SetDataBinding(txtGroupName, "Text", Table, "GroupName");
			CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");
			// Row is captured once here and used by both validation and saving, so a current row
			// must exist when the form is built.
			this.Row = ((DataRowView)this.BindingContext[Table].Current).Row;
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);
			// Any close other than OK, including Escape through CancelButton or the window's close
			// box, cancels the pending edit; for a row just added by AddNew, that discards it.
			if(this.DialogResult == DialogResult.OK)
			{
				CDataProcesses.UpdateRecord(this.BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.StockGroups }, true);
				if(UpdateOtherBranches == true) CCommon.UpdateDataRowInOtherBranches(Row, CTableInfos.StockGroups, true, true);
			}
			else this.BindingContext[Table].CancelCurrentEdit();
		}
		#endregion

		#region Events
		/// <summary>
		/// The as cast turns a DBNull group name into null, so missing and empty names are both
		/// rejected before the duplicate search runs.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Zorunlu alan kontrolü
			if(string.IsNullOrEmpty(this.Row["GroupName"] as string))
			{
				MessageBox.Show(this, CRegional.StockGroupInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtGroupName.Focus();
				return;
			}

			// Kayıt Arama kontrolü
			if(CDataSearch.Search(CTableInfos.StockGroups, CTableInfos.StockGroups["GroupName"], this.Row["GroupName"], (int)this.Row["RowID"]) == true)
			{
				// The search receives this row's RowID along with the name, and a true result
				// blocks saving and puts focus back on the name box.
				MessageBox.Show(this, CRegional.StockGroupInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtGroupName.Focus();
				return;
			}

			// Asked only once both checks pass, and stored for OnClosed.
			UpdateOtherBranches = CCommon.CanUpdateOtherBranches();

			this.DialogResult = DialogResult.OK;
			this.Close ();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close ();
		}
		#endregion
	}
	#endregion
}
