/*
 * Dialog for adding or editing one size record in a table owned by the caller. The constructor
 * takes the caller's BindingContext, adapter and table. It binds three text boxes to the current
 * row's SizeNo, SizeName and Message columns, so typed values land in that row. The OK button
 * checks the name and then closes. OnClosed either saves the row through
 * CDataProcesses.UpdateRecord or cancels the pending edit. Because the BindingContext is shared,
 * the dialog works on whichever row is current in the caller's list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework.Windows.Forms;
using Framework.Data;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmSizeInfo.
	/// </summary>
	public class CfrmSizeInfo : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtSizeNo;
		private System.Windows.Forms.Label lblSizeNo;
		private System.Windows.Forms.Label lblSizeName;
		public System.Windows.Forms.TextBox txtSizeName;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		//Requirements.

		private OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;
		/// <summary>
		/// The row that was current when the dialog was built; validation, saving and branch
		/// propagation all read this row.
		/// </summary>
		private System.Data.DataRow Row;
		/// <summary>
		/// Set only in btnOk_Click and read in OnClosed, so it stays false when the dialog is
		/// cancelled.
		/// </summary>
		private bool UpdateOtherBranches;
		//Requirements.

		public CfrmSizeInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, System.Data.DataTable Table)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			// Must run after the fields above are assigned, because it binds to Table and looks up
			// the current row through the shared BindingContext.
			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support -do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtSizeName = new System.Windows.Forms.TextBox();
			this.lblSizeName = new System.Windows.Forms.Label();
			this.txtSizeNo = new System.Windows.Forms.TextBox();
			this.lblSizeNo = new System.Windows.Forms.Label();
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
			// txtSizeName
			// 
			this.txtSizeName.Location = new System.Drawing.Point(136, 40);
			this.txtSizeName.Name = "txtSizeName";
			this.txtSizeName.Size = new System.Drawing.Size(200, 20);
			this.txtSizeName.TabIndex = 1;
			this.txtSizeName.Text = "";
			// 
			// lblSizeName
			// 
			this.lblSizeName.Location = new System.Drawing.Point(8, 40);
			this.lblSizeName.Name = "lblSizeName";
			this.lblSizeName.Size = new System.Drawing.Size(120, 16);
			this.lblSizeName.TabIndex = 15;
			this.lblSizeName.Text = "Boyut Adı";
			// 
			// txtSizeNo
			// 
			this.txtSizeNo.Location = new System.Drawing.Point(136, 8);
			this.txtSizeNo.Name = "txtSizeNo";
			this.txtSizeNo.ReadOnly = true;
			this.txtSizeNo.Size = new System.Drawing.Size(200, 20);
			this.txtSizeNo.TabIndex = 0;
			this.txtSizeNo.TabStop = false;
			this.txtSizeNo.Text = "";
			this.txtSizeNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSizeNo
			// 
			this.lblSizeNo.Location = new System.Drawing.Point(8, 8);
			this.lblSizeNo.Name = "lblSizeNo";
			this.lblSizeNo.Size = new System.Drawing.Size(120, 16);
			this.lblSizeNo.TabIndex = 13;
			this.lblSizeNo.Text = "Boyut Numarası";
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
			this.lblMessage.TabIndex = 113;
			this.lblMessage.Text = "Açıklama";
			// 
			// CfrmSizeInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 167);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtSizeName);
			this.Controls.Add(this.txtSizeNo);
			this.Controls.Add(this.lblSizeName);
			this.Controls.Add(this.lblSizeNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmSizeInfo";
			this.Text = "Boyut Bilgisi";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Texts come from CRegional.SizeInfo in a fixed order (0 caption, 1 number label, 2 name
		/// label, 3 message label), so a new label must keep this order in step with that array.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			//
			int i = 0;
			//
			CCommon.SetObjectText(this, CRegional.SizeInfo[i++]);
			CCommon.SetObjectText(lblSizeNo, CRegional.SizeInfo[i++]);
			CCommon.SetObjectText(lblSizeName, CRegional.SizeInfo[i++]);
			CCommon.SetObjectText(lblMessage, CRegional.SizeInfo[i++]);
			//
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();
			//
			CBinding.SetDataBinding(txtSizeNo, "Text", Table, "SizeNo");
			CBinding.SetDataBinding(txtSizeName, "Text", Table, "SizeName");
			CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");
			// Read after binding, through the caller's BindingContext, so Row is the same record
			// the caller's grid has selected or has just added.
			Row = ((DataRowView)BindingContext[Table].Current).Row;
		}

		/// <summary>
		/// Every way of closing ends here, including the title-bar close button; any result other
		/// than OK cancels the pending edit, which discards a row the caller added with AddNew.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			//
			if (DialogResult == DialogResult.OK)
			{
				// Saves through the shared adapter and passes the row plus the Sizes counter type
				// to CCommon.OnSaveRecordForNewCounter.
				CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] {Row, CCounterNumberType.Sizes}, true);
				//
				if (UpdateOtherBranches)
					CCommon.UpdateDataRowInOtherBranches(Row, CTableInfos.Sizes, true, true);
			}
			else
				BindingContext[Table].CancelCurrentEdit();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The "as string" cast turns DBNull into null, so an unset name and an empty name are
			// both rejected.
			if (string.IsNullOrEmpty(Row["SizeName"] as string))
			{
				MessageBox.Show(this, CRegional.SizeInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtSizeName.Focus();
				return;
			}
			//
			if (CDataSearch.Search(CTableInfos.Sizes, CTableInfos.Sizes["SizeName"], Row["SizeName"], (int)Row["RowID"]))
			{
				// Reached when CDataSearch.Search reports the name for the Sizes table; the row's
				// own RowID is passed along with the name.
				MessageBox.Show(this, CRegional.SizeInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtSizeName.Focus();
				return;
			}
			//
			UpdateOtherBranches = CCommon.CanUpdateOtherBranches();
			//
			DialogResult = DialogResult.OK;
			//
			Close();
		}

		/// <summary>
		/// The button also carries DialogResult.Cancel from the designer; OnClosed then cancels the
		/// edit.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
