/*
 * Edits a single bank card: the current row of a table owned by the caller, reached through the
 * caller's binding context, with each control bound to one of its columns. The row is captured
 * once, at creation. OK checks the name, the bank and that the name is unique, then writes the
 * display-only name columns and closes with OK. OnClosed saves only on OK, through UpdateRecord
 * with a callback for the new counter. Any other close cancels the pending edit.
 */
#region HEADER

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Framework;

#endregion

namespace QuickShop
{
	public class CfrmBankCardInfo : CfrmBaseForm
	{
		#region DATAMEMBERS

		private Button btnCancel;
		private Button btnOk;
		public TextBox txtMessage;
		private Label lblMessage;
		public TextBox txtCardNo;
		private Label lblCardNo;
		public TextBox txtCardName;
		private Label lblCardName;
		private Button btnBanks;
		public ComboBox cmbBankName;
		private Label lblBankNo;
		public ComboBox cmbCardType;
		private Label lblCardType;
		private ToolTip ttToolTip;

		private IContainer components;

		private OleDbDataAdapter DataAdapter;
		private DataTable Table;

		private DataTable dtBanks;
	
		private DataRow Row;

		#endregion

		#region CONSTRUCTOR

		/// <summary>
		/// BindingContext must be assigned before OnCreateForm. That way the bindings and Current
		/// refer to the caller's position, not to a fresh context.
		/// </summary>
		public CfrmBankCardInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table, DataTable dtBanks)
		{
			InitializeComponent();

			this.BindingContext = BindingContext;

			this.DataAdapter = DataAdapter;
			this.Table = Table;

			this.dtBanks = dtBanks;
		
			OnCreateForm();
		}

		#endregion

		#region METHODS

		#region FORM OPERATIONS

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();

			base.Dispose(disposing);
		}

		#region INITIALIZE COMPONENT

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtCardName = new System.Windows.Forms.TextBox();
			this.lblCardName = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtCardNo = new System.Windows.Forms.TextBox();
			this.lblCardNo = new System.Windows.Forms.Label();
			this.btnBanks = new System.Windows.Forms.Button();
	
			this.cmbBankName = new System.Windows.Forms.ComboBox();
			this.lblBankNo = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.cmbCardType = new System.Windows.Forms.ComboBox();
			this.lblCardType = new System.Windows.Forms.Label();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
		
			this.SuspendLayout();
			// 
			// txtCardName
			// 
			this.txtCardName.Location = new System.Drawing.Point(136, 40);
			this.txtCardName.Name = "txtCardName";
			this.txtCardName.Size = new System.Drawing.Size(200, 20);
			this.txtCardName.TabIndex = 1;
			// 
			// lblCardName
			// 
			this.lblCardName.Location = new System.Drawing.Point(8, 40);
			this.lblCardName.Name = "lblCardName";
			this.lblCardName.Size = new System.Drawing.Size(120, 16);
			this.lblCardName.TabIndex = 31;
			this.lblCardName.Text = "Kart Adı";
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
			// txtCardNo
			// 
			this.txtCardNo.Location = new System.Drawing.Point(136, 8);
			this.txtCardNo.Name = "txtCardNo";
			this.txtCardNo.ReadOnly = true;
			this.txtCardNo.Size = new System.Drawing.Size(200, 20);
			this.txtCardNo.TabIndex = 0;
			this.txtCardNo.TabStop = false;
			this.txtCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCardNo
			// 
			this.lblCardNo.Location = new System.Drawing.Point(8, 8);
			this.lblCardNo.Name = "lblCardNo";
			this.lblCardNo.Size = new System.Drawing.Size(120, 16);
			this.lblCardNo.TabIndex = 30;
			this.lblCardNo.Text = "Kart No";
			// 
			// btnBanks
			// 
			this.btnBanks.Location = new System.Drawing.Point(312, 72);
			this.btnBanks.Name = "btnBanks";
			this.btnBanks.Size = new System.Drawing.Size(24, 24);
			this.btnBanks.TabIndex = 3;
			this.btnBanks.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBanks, "Bankalar");
			this.btnBanks.Click += new System.EventHandler(this.btnBanks_Click);
			// 
			// cmbBankName
			// 
			this.cmbBankName.Location = new System.Drawing.Point(136, 72);
			this.cmbBankName.Name = "cmbBankName";
			this.cmbBankName.Size = new System.Drawing.Size(168, 21);
			this.cmbBankName.TabIndex = 2;
			// 
			// lblBankNo
			// 
			this.lblBankNo.Location = new System.Drawing.Point(8, 72);
			this.lblBankNo.Name = "lblBankNo";
			this.lblBankNo.Size = new System.Drawing.Size(120, 16);
			this.lblBankNo.TabIndex = 107;
			this.lblBankNo.Text = "Banka";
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
			// cmbCardType
			// 
			this.cmbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCardType.Location = new System.Drawing.Point(136, 104);
			this.cmbCardType.Name = "cmbCardType";
			this.cmbCardType.Size = new System.Drawing.Size(200, 21);
			this.cmbCardType.TabIndex = 4;
			// 
			// lblCardType
			// 
			this.lblCardType.Location = new System.Drawing.Point(8, 104);
			this.lblCardType.Name = "lblCardType";
			this.lblCardType.Size = new System.Drawing.Size(120, 16);
			this.lblCardType.TabIndex = 111;
			this.lblCardType.Text = "Kart Tipi";
			// 
			// CfrmBankCardInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(346, 231);
			this.Controls.Add(this.cmbCardType);
			this.Controls.Add(this.lblCardType);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.txtCardName);
			this.Controls.Add(this.txtCardNo);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnBanks);
		
			this.Controls.Add(this.cmbBankName);
			this.Controls.Add(this.lblBankNo);
			this.Controls.Add(this.lblCardName);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblCardNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmBankCardInfo";
			this.Text = "Banka Kartı Bilgisi";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region SET LANGUAGE

		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			CCommon.SetObjectText(this, CRegional.BankCardInfo[i++]);

			CCommon.SetObjectText(lblCardNo, CRegional.BankCardInfo[i++]);
			CCommon.SetObjectText(lblCardName, CRegional.BankCardInfo[i++]);
			CCommon.SetObjectText(lblBankNo, CRegional.BankCardInfo[i++]);
			CCommon.SetObjectText(lblCardType, CRegional.BankCardInfo[i++]);
			CCommon.SetObjectText(lblMessage, CRegional.BankCardInfo[i++]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		#endregion

		#region ON CREATE FORM

		/// <summary>
		/// CardType is bound to SelectedIndex, so the stored value is the position in the language
		/// array. The order of CDefinitions.BankCardTypes therefore fixes what each stored number
		/// means.
		/// </summary>
		private void OnCreateForm()
		{
			cmbBankName.ValueMember = "BankNo";
			cmbBankName.DisplayMember = "BankName";
			cmbBankName.DataSource = dtBanks;

			cmbCardType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.BankCardTypes, CCommon.LanguageIndex);
		
			CBinding.SetDataBinding(txtCardNo, "Text", Table, "CardNo");
			CBinding.SetDataBinding(txtCardName, "Text", Table, "CardName");
			CBinding.SetDataBinding(cmbBankName, "SelectedValue", Table, "BankNo");
			CBinding.SetDataBinding(cmbCardType, "SelectedIndex", Table, "CardType");
			CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");
		
			// Captured after the bindings are set. Validation, display fields and the save all use
			// this same row.
			Row = ((DataRowView) this.BindingContext[Table].Current).Row;

			btnBanks.Enabled = CCommon.UserInfo.UserRights.Banks_Read;
		}

		#endregion

		#region ON CLOSED

		/// <summary>
		/// On OK, Row and the BankCards counter type are passed to OnSaveRecordForNewCounter during
		/// the update. Any other result, including closing from the title bar, cancels the current
		/// edit.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			if (this.DialogResult == DialogResult.OK)
				CDataProcesses.UpdateRecord(this.BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.BankCards }, true);
			else
				this.BindingContext[Table].CancelCurrentEdit();
		}

		#endregion

		#endregion

		#region BUTTON CLICK

		/// <summary>
		/// Checks run in order: empty name, bank number 0, then a CardName search that also
		/// receives the row's RowID. The first failure shows a warning, moves focus to the field at
		/// fault and leaves the dialog open.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty((string) Row["CardName"]))
			{
				MessageBox.Show(this, CRegional.BankCardInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtCardName.Focus();
			}
			else if ((int) Row["BankNo"] == 0)
			{
				MessageBox.Show(this, CRegional.BankCardInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cmbBankName.Focus();
			}
			else if (CDataSearch.Search(CTableInfos.BankCards, CTableInfos.BankCards["CardName"], Row["CardName"], (int) Row["RowID"]))
			{
				MessageBox.Show(this, CRegional.BankCardInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtCardName.Focus();
			}
			else
			{
				SetDisplayFieldValues();

				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Opens bank maintenance and rebinds cmbBankName. Null is passed for every branch control,
		/// and the local branches table only satisfies the ref parameter.
		/// </summary>
		private void btnBanks_Click(object sender, EventArgs e)
		{
			DataTable dtBankBranches = null;
			CCommon.ShowAndSetBanksDataBindings(this, ref Table, ref DataAdapter, ref dtBanks, ref dtBankBranches, null, cmbBankName, null, null);
		}

		#endregion

		#region SET DISPLAY FIELD VALUES

		/// <summary>
		/// Copies the combo texts into BankName and CardTypeName so the list can show those names
		/// without a new query.
		/// </summary>
		public void SetDisplayFieldValues()
		{
			CBinding.RemoveDateTimeControlDataBindings(this);

			Row["BankName"] = cmbBankName.Text;
			Row["CardTypeName"] = cmbCardType.Text;
		}

		#endregion

		#endregion
	}
}
