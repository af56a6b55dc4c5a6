/*
 * A dialog for editing one cash receipt row in a table shared with the caller, through WinForms
 * data bindings. The constructor takes the caller's binding context, adapter and tables, then
 * binds every control to the current row and listens for column changes. Picking a currency, in
 * the combo or the rate picker, loads that currency's last rate and sets whether the rate box can
 * be edited. OK checks the amount and rate and copies the display names into the row. OnClosed
 * then saves the row through the adapter with a new counter number, or cancels the edit.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Framework.Utils;
using Framework.Data.Sql;
using Framework.Windows;
using Framework.Windows.DataGrid;
using System.Data.OleDb;
using Framework.Registry;

namespace QuickShop
{
	public class CfrmCaseReceiptInfo : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
		public System.Windows.Forms.TextBox txtDocumentNo;
		public System.Windows.Forms.TextBox txtReceiptNo;
		private System.Windows.Forms.Label lblReceiptDateTime;
		private System.Windows.Forms.DateTimePicker dtpReceiptDateTime;
		private System.Windows.Forms.Label lblReceiptNo;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ComboBox cmbDepotNo;
		private System.Windows.Forms.Label lblDepotNo;
		public System.Windows.Forms.TextBox txtCurrencyPrice;
		public System.Windows.Forms.TextBox txtPrice;
		private System.Windows.Forms.Button btnCurrencyPrices;
		private System.Windows.Forms.ComboBox cmbCurrencyNo;
		private System.Windows.Forms.Label lblCurrencyNo;
		private System.Windows.Forms.Label lblPrice;
		public System.Windows.Forms.ComboBox cmbReceiptType;
		private System.Windows.Forms.Label lblReceiptType;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// The adapter, table and currency list belong to the caller. Dispose releases only the
		/// designer components.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private DataTable Table;
		private DataTable dtCurrencies;
		/// <summary>
		/// Set once in OnCreateForm. The handlers read and write this row directly, not the
		/// controls.
		/// </summary>
		private DataRow Row;

		public CfrmCaseReceiptInfo(
			BindingContext BindingContext,
			OleDbDataAdapter DataAdapter,
			DataTable Table,
			DataTable dtCurrencies)
		{
			InitializeComponent();

			// With the caller's binding context, this form's bindings follow the caller's position
			// in Table, so the dialog edits the row the caller has selected.
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			this.dtCurrencies = dtCurrencies;

			// Runs after the fields are set, because it needs Table, dtCurrencies and the binding
			// context.
			OnCreateForm();
		}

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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
			this.txtDocumentNo = new System.Windows.Forms.TextBox();
			this.txtReceiptNo = new System.Windows.Forms.TextBox();
			this.lblReceiptDateTime = new System.Windows.Forms.Label();
			this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblReceiptNo = new System.Windows.Forms.Label();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnCurrencyPrices = new System.Windows.Forms.Button();
			this.cmbDepotNo = new System.Windows.Forms.ComboBox();
			this.lblDepotNo = new System.Windows.Forms.Label();
			this.txtCurrencyPrice = new System.Windows.Forms.TextBox();
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
			this.lblCurrencyNo = new System.Windows.Forms.Label();
			this.lblPrice = new System.Windows.Forms.Label();
			this.cmbReceiptType = new System.Windows.Forms.ComboBox();
			this.lblReceiptType = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(352, 264);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 22;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(272, 264);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 21;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(144, 200);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMessage.Size = new System.Drawing.Size(280, 56);
			this.txtMessage.TabIndex = 20;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 200);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(128, 16);
			this.lblMessage.TabIndex = 120;
			this.lblMessage.Text = "Açıklama";
			// 
			// dtpDocumentDateTime
			// 
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new System.Drawing.Point(288, 72);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new System.Drawing.Size(136, 20);
			this.dtpDocumentDateTime.TabIndex = 4;
			// 
			// txtDocumentNo
			// 
			this.txtDocumentNo.Location = new System.Drawing.Point(144, 72);
			this.txtDocumentNo.Name = "txtDocumentNo";
			this.txtDocumentNo.Size = new System.Drawing.Size(136, 20);
			this.txtDocumentNo.TabIndex = 3;
			this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtReceiptNo
			// 
			this.txtReceiptNo.Location = new System.Drawing.Point(144, 8);
			this.txtReceiptNo.Name = "txtReceiptNo";
			this.txtReceiptNo.ReadOnly = true;
			this.txtReceiptNo.Size = new System.Drawing.Size(136, 20);
			this.txtReceiptNo.TabIndex = 0;
			this.txtReceiptNo.TabStop = false;
			this.txtReceiptNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblReceiptDateTime
			// 
			this.lblReceiptDateTime.Location = new System.Drawing.Point(8, 72);
			this.lblReceiptDateTime.Name = "lblReceiptDateTime";
			this.lblReceiptDateTime.Size = new System.Drawing.Size(128, 16);
			this.lblReceiptDateTime.TabIndex = 128;
			this.lblReceiptDateTime.Text = "Evrak No / Tarihi / Saati";
			// 
			// dtpReceiptDateTime
			// 
			this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpReceiptDateTime.Location = new System.Drawing.Point(288, 8);
			this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
			this.dtpReceiptDateTime.Size = new System.Drawing.Size(136, 20);
			this.dtpReceiptDateTime.TabIndex = 1;
			// 
			// lblReceiptNo
			// 
			this.lblReceiptNo.Location = new System.Drawing.Point(8, 8);
			this.lblReceiptNo.Name = "lblReceiptNo";
			this.lblReceiptNo.Size = new System.Drawing.Size(128, 16);
			this.lblReceiptNo.TabIndex = 127;
			this.lblReceiptNo.Text = "Fiş No / Tarihi / Saati";
			// 
			// btnCurrencyPrices
			// 
			this.btnCurrencyPrices.Font = new System.Drawing.Font("Wingdings", 14.25F);
			this.btnCurrencyPrices.Location = new System.Drawing.Point(400, 136);
			this.btnCurrencyPrices.Name = "btnCurrencyPrices";
			this.btnCurrencyPrices.Size = new System.Drawing.Size(24, 24);
			this.btnCurrencyPrices.TabIndex = 13;
			this.btnCurrencyPrices.Text = "ò";
			this.ttToolTip.SetToolTip(this.btnCurrencyPrices, "Döviz Türünü / Kurunu Seç");
			this.btnCurrencyPrices.Click += new System.EventHandler(this.btnCurrencyPrices_Click);
			// 
			// cmbDepotNo
			// 
			this.cmbDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDepotNo.Location = new System.Drawing.Point(144, 104);
			this.cmbDepotNo.Name = "cmbDepotNo";
			this.cmbDepotNo.Size = new System.Drawing.Size(280, 21);
			this.cmbDepotNo.TabIndex = 5;
			// 
			// lblDepotNo
			// 
			this.lblDepotNo.Location = new System.Drawing.Point(8, 104);
			this.lblDepotNo.Name = "lblDepotNo";
			this.lblDepotNo.Size = new System.Drawing.Size(128, 16);
			this.lblDepotNo.TabIndex = 132;
			this.lblDepotNo.Text = "Depo / Mağaza Adı";
			// 
			// txtCurrencyPrice
			// 
			this.txtCurrencyPrice.Location = new System.Drawing.Point(208, 136);
			this.txtCurrencyPrice.Name = "txtCurrencyPrice";
			this.txtCurrencyPrice.Size = new System.Drawing.Size(184, 20);
			this.txtCurrencyPrice.TabIndex = 7;
			this.txtCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPrice
			// 
			this.txtPrice.Location = new System.Drawing.Point(144, 168);
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(280, 20);
			this.txtPrice.TabIndex = 14;
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmbCurrencyNo
			// 
			this.cmbCurrencyNo.Location = new System.Drawing.Point(144, 136);
			this.cmbCurrencyNo.Name = "cmbCurrencyNo";
			this.cmbCurrencyNo.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrencyNo.TabIndex = 6;
			// 
			// lblCurrencyNo
			// 
			this.lblCurrencyNo.Location = new System.Drawing.Point(8, 136);
			this.lblCurrencyNo.Name = "lblCurrencyNo";
			this.lblCurrencyNo.Size = new System.Drawing.Size(128, 16);
			this.lblCurrencyNo.TabIndex = 138;
			this.lblCurrencyNo.Text = "Döviz Türü / Kuru";
			// 
			// lblPrice
			// 
			this.lblPrice.Location = new System.Drawing.Point(8, 168);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(128, 16);
			this.lblPrice.TabIndex = 137;
			this.lblPrice.Text = "Tutarı";
			// 
			// cmbReceiptType
			// 
			this.cmbReceiptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbReceiptType.Location = new System.Drawing.Point(144, 40);
			this.cmbReceiptType.Name = "cmbReceiptType";
			this.cmbReceiptType.Size = new System.Drawing.Size(280, 21);
			this.cmbReceiptType.TabIndex = 2;
			// 
			// lblReceiptType
			// 
			this.lblReceiptType.Location = new System.Drawing.Point(8, 40);
			this.lblReceiptType.Name = "lblReceiptType";
			this.lblReceiptType.Size = new System.Drawing.Size(128, 16);
			this.lblReceiptType.TabIndex = 140;
			this.lblReceiptType.Text = "Fiş Tipi";
			// 
			// CfrmCaseReceiptInfo
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(434, 298);
			this.Controls.Add(this.cmbReceiptType);
			this.Controls.Add(this.lblReceiptType);
			this.Controls.Add(this.txtCurrencyPrice);
			this.Controls.Add(this.txtPrice);
			this.Controls.Add(this.btnCurrencyPrices);
			this.Controls.Add(this.cmbCurrencyNo);
			this.Controls.Add(this.lblCurrencyNo);
			this.Controls.Add(this.lblPrice);
			this.Controls.Add(this.cmbDepotNo);
			this.Controls.Add(this.lblDepotNo);
			this.Controls.Add(this.dtpDocumentDateTime);
			this.Controls.Add(this.txtDocumentNo);
			this.Controls.Add(this.txtReceiptNo);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.lblReceiptDateTime);
			this.Controls.Add(this.dtpReceiptDateTime);
			this.Controls.Add(this.lblReceiptNo);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmCaseReceiptInfo";
			this.Text = "Kasa Fişi Bilgisi";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();

			// Index 0 of CommonButtons labels OK and index 1 labels Cancel.
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();
			
			// The receipt type is bound through SelectedIndex, so the position in this array is
			// the number stored in ReceiptType. Reordering the array changes what stored rows
			// mean.
			cmbReceiptType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.CaseReceiptTypes, CCommon.LanguageIndex);
			
			cmbDepotNo.ValueMember = "DepotNo";
			cmbDepotNo.DisplayMember = "DepotName";
			cmbDepotNo.DataSource = CCommon.dtDepots;

			cmbCurrencyNo.ValueMember = "CurrencyNo";
			cmbCurrencyNo.DisplayMember = "CurrencyCode";
			cmbCurrencyNo.DataSource = dtCurrencies;

			CBinding.SetDataBinding(txtReceiptNo, "Text", Table, "ReceiptNo");
			CBinding.SetDataBinding(dtpReceiptDateTime, "Value", Table, "ReceiptDateTime");
			CBinding.SetDataBinding(cmbReceiptType, "SelectedIndex", Table, "ReceiptType");

			CBinding.SetDataBinding(txtDocumentNo, "Text", Table, "DocumentNo");
			CBinding.SetDataBinding(dtpDocumentDateTime, "Value", Table, "DocumentDateTime");

			CBinding.SetDataBinding(cmbDepotNo, "SelectedValue", Table, "DepotNo");
			CBinding.SetDataBinding(cmbCurrencyNo, "SelectedValue", Table, "CurrencyNo");
			CBinding.SetCurrencyBinding(txtCurrencyPrice, "Text", Table, "CurrencyPrice");
			CBinding.SetDataBinding(txtPrice, "Text", Table, "Price");
			CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");

			// Any change to a column of the shared table, including one committed by the bindings
			// above, reaches Column_Changed until OnClosed detaches it.
			Table.ColumnChanged += new DataColumnChangeEventHandler(Column_Changed);
			// The row being edited is the current row of the shared table in the caller's binding
			// context, which is assigned in the constructor before this method runs.
			Row = ((DataRowView)this.BindingContext[Table].Current).Row;

			// A user without this right can still type a rate once a currency is chosen, but
			// cannot open the rate picker.
			btnCurrencyPrices.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Runs on load so the read-only state matches the currency the row already has.
			ControlCurrencies();
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			// The handler is detached before saving because the table is shared with the caller
			// and would otherwise keep calling into this closed form.
			Table.ColumnChanged -= new DataColumnChangeEventHandler(Column_Changed);

			// Saving happens here, not in the OK handler, so closing the form any other way than
			// OK drops the edit. The row gets a new receipt counter number on save.
			if (DialogResult == DialogResult.OK)
				CDataProcesses.UpdateRecord(
					BindingContext,
					DataAdapter,
					Table,
					new COnProcessRecord(CCommon.OnSaveRecordForNewCounter),
					new Object[] { Row, CCounterNumberType.CaseReceipts },
					true
					);
			else
				BindingContext[Table].CancelCurrentEdit();
		}

        /// <summary>
        /// The checks read the row, not the text boxes, so they see only values the bindings have
        /// already committed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
		{
			// A zero amount counts as empty. The casts assume these columns are never DBNull.
			if ((decimal)Row["Price"] == 0)
			{
				MessageBox.Show(
					this,
					"Tutar boş geçilemez !",
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				txtPrice.Focus();
				return;
			}
			else if ((int)Row["CurrencyNo"] != 0 && (decimal)Row["CurrencyPrice"] == 0)
			{
				MessageBox.Show(
					this,
					"Döviz kurunu girmeniz gerekiyor !",
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				txtCurrencyPrice.Focus();
				return;
			}

			// The names are copied before Close, because OnClosed saves the row.
			SetDisplayFieldValues();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// OnClosed sees Cancel and drops the pending edit of the row.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnCurrencyPrices_Click(object sender, EventArgs e)
		{
			// These zeros are written only if the picker returns true.
			int nCurrencyNo = 0;
			decimal fCurrencyPrice = 0;

			if (CfrmCurrencyPrices.Show(true, false, ref nCurrencyNo, ref fCurrencyPrice))
			{
				// Writing CurrencyNo fires Column_Changed, which loads the stored last rate. The
				// picked rate then overwrites it below.
				Row["CurrencyNo"] = nCurrencyNo;

				cmbCurrencyNo.SelectedValue = nCurrencyNo;
				
				// This pushes the values set by code through validation so the bindings commit
				// them to the row. The combo's commit reloads the latest rate through
				// Column_Changed, so the picked rate is written after it.
				this.ValidateChildren();
				Row["CurrencyPrice"] = fCurrencyPrice;
				txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString(fCurrencyPrice);
			}
		}

		private void ControlCurrencies()
		{
			// With no currency selected there is no rate to enter, so the rate box is read-only.
			txtCurrencyPrice.ReadOnly = ((int)Row["CurrencyNo"] == 0 ? true : false);
		}

		/// <summary>
		/// When the currency changes, either through the combo binding or through the rate picker,
		/// this fills in the latest known rate and switches whether the rate box can be edited.
		/// </summary>
		private void Column_Changed(object sender, DataColumnChangeEventArgs e)
		{
			// Only currency changes matter here. Changes to other columns pass through untouched.
			if (e.Column == Table.Columns["CurrencyNo"])
			{
				if ((int)Row["CurrencyNo"] != 0)
				{
					// When ColumnChanged fires, the row already holds the new currency number, so
					// the lookup uses the new currency.
					Row["CurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)Row["CurrencyNo"]);
				}
				else
				{
					// Choosing "no currency" (number 0) always forces the rate to 0, so the check
					// in the OK handler never fires for it.
					Row["CurrencyPrice"] = 0;
				}
				// The text box is refreshed by hand because the rate written to the row here is
				// not guaranteed to reach the bound control on its own.
				txtCurrencyPrice.Text = Framework.Utils.CConverter.ToForeignCurrencyString((decimal)Row["CurrencyPrice"]);

				// The read-only state is reapplied after each currency change, not only on load.
				ControlCurrencies();
			}
		}

		/// <summary>
		/// This reads the combos' Text, so it must run while they still show the row's selection,
		/// which is before the form closes.
		/// </summary>
		public void SetDisplayFieldValues()
		{
			// The date pickers are unbound first, most likely so that later binding updates cannot
			// write back into the row while the display names are copied into it.
			CBinding.RemoveDateTimeControlDataBindings(this);
			// The display names are copied into the row so the caller's grid can show them without
			// looking them up again.
			Row["ReceiptName"] = cmbReceiptType.Text;
			Row["CurrencyCode"] = cmbCurrencyNo.Text;
			Row["DepotName"] = cmbDepotNo.Text;
		}
	}
}
