/*
 * Provides a modal dialog that edits one row of the units table, using the grid form's binding
 * context, data adapter and table. The constructor stores these before OnCreateForm runs, because
 * OnCreateForm binds the unit number, name and description boxes to the table and caches the
 * current row from that context. The OK button checks that the name is filled in and not already
 * used, and closes only when both checks pass. OnClosed then writes the row through
 * CDataProcesses.UpdateRecord, or cancels the pending edit if the dialog was closed any other way.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace QuickShop
{
	public class CfrmUnitInfo : CfrmBaseForm
	{
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtUnitNo;
        private System.Windows.Forms.Label lblUnitNo;
        public System.Windows.Forms.TextBox txtUnitName;
        private System.Windows.Forms.Label lblUnitName;
        public System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private OleDbDataAdapter DataAdapter;
        private DataTable Table;
        private DataRow Row;
        private bool UpdateOtherBranches;
        /// <summary>
        /// The binding context must be assigned before OnCreateForm runs, because OnCreateForm
        /// reads the current row from it.
        /// </summary>
        public CfrmUnitInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
		{
			InitializeComponent();
            // Adopting the caller's BindingContext makes these text boxes follow the same currency
            // manager as the caller's grid, so they show and edit the row that is current there.
            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;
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
			this.txtUnitName = new System.Windows.Forms.TextBox();
			this.lblUnitName = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtUnitNo = new System.Windows.Forms.TextBox();
			this.lblUnitNo = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtUnitName
			// 
			this.txtUnitName.Location = new System.Drawing.Point(136, 40);
			this.txtUnitName.Name = "txtUnitName";
			this.txtUnitName.Size = new System.Drawing.Size(200, 20);
			this.txtUnitName.TabIndex = 1;
			this.txtUnitName.Text = "";
			// 
            // lblUnitName
			// 
			this.lblUnitName.Location = new System.Drawing.Point(8, 40);
			this.lblUnitName.Name = "lblUnitName";
			this.lblUnitName.Size = new System.Drawing.Size(120, 16);
			this.lblUnitName.TabIndex = 31;
			this.lblUnitName.Text = "Birim Adı";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 136);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtUnitNo
			// 
			this.txtUnitNo.Location = new System.Drawing.Point(136, 8);
			this.txtUnitNo.Name = "txtUnitNo";
			this.txtUnitNo.ReadOnly = true;
			this.txtUnitNo.Size = new System.Drawing.Size(200, 20);
			this.txtUnitNo.TabIndex = 0;
			this.txtUnitNo.TabStop = false;
			this.txtUnitNo.Text = "";
			this.txtUnitNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblUnitNo
			// 
			this.lblUnitNo.Location = new System.Drawing.Point(8, 8);
			this.lblUnitNo.Name = "lblUnitNo";
			this.lblUnitNo.Size = new System.Drawing.Size(120, 16);
			this.lblUnitNo.TabIndex = 30;
			this.lblUnitNo.Text = "Birim Numarası";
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
			// CfrmUnitInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(346, 167);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.txtUnitName);
			this.Controls.Add(this.lblUnitName);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtUnitNo);
			this.Controls.Add(this.lblUnitNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmUnitInfo";
			this.Text = "Birim Bilgisi";
			this.ResumeLayout(false);

		}
		#endregion
		public override void SetLanguage()
		{
			base.SetLanguage();
			int nRow = 0;
			// The UnitInfo entries are read in a fixed order: form caption, unit number label,
			// unit name label and description label; nRow advances once per control.
			CCommon.SetObjectText(this, CRegional.UnitInfo[nRow++]);
			CCommon.SetObjectText(lblUnitNo, CRegional.UnitInfo[nRow++]);
			CCommon.SetObjectText(lblUnitName, CRegional.UnitInfo[nRow++]);
			CCommon.SetObjectText(lblMessage, CRegional.UnitInfo[nRow++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}
		private void OnCreateForm()
		{
			//Dili belirle...
			SetLanguage();
			CBinding.SetDataBinding(txtUnitNo, "Text", Table, "UnitNo");
			CBinding.SetDataBinding(txtUnitName, "Text", Table, "UnitName");
			CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");
			// The row is captured once here; validation and saving use this reference even if the
			// binding position changes later.
			Row = ((DataRowView)this.BindingContext[Table].Current).Row;
		}
		/// <summary>
		/// Formun kapanmasıyla alakalı işlemler yapılır.
		/// Formun dialogResult'una göre kayıt ekleme yada iptal edilir.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			// Any result other than OK, including closing with the window's close box, leads to
			// the else branch and discards the edit.
			if (this.DialogResult == DialogResult.OK)
			{
				//...Değişiklikleri veritabanına kaydet.
				CDataProcesses.UpdateRecord(this.BindingContext, DataAdapter, Table,
					new COnProcessRecord(CCommon.OnSaveRecordForNewCounter),
					new object[] { Row, CCounterNumberType.Units },
					true);
				// UpdateOtherBranches is set only in btnOk_Click, so it stays false unless
				// validation passed.
				if (UpdateOtherBranches)
					CCommon.UpdateDataRowInOtherBranches(Row, CTableInfos.Units, true, true);
			}
			else
				this.BindingContext[Table].CancelCurrentEdit();//...Değişiklikleri iptal et.
		}
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The "as string" cast yields null for DBNull or non-string values, so an unset name
            // is rejected as empty.
            if (string.IsNullOrEmpty(Row["UnitName"] as string))
            {
                MessageBox.Show(this, CRegional.UnitInfo_Messages[0][CCommon.LanguageIndex],
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUnitName.Focus();
                return;
            }
            //Birim adı daha önce kaydedilmiş mi?
            if (CDataSearch.Search(CTableInfos.Units, CTableInfos.Units["UnitName"],
                        Row["UnitName"], (int)Row["RowID"]))
            {
                MessageBox.Show(this, CRegional.UnitInfo_Messages[1][CCommon.LanguageIndex],
                    Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUnitName.Focus();
                return;
            }
            // The branch decision is made here, before closing, so OnClosed can act on it after
            // the save.
            UpdateOtherBranches = CCommon.CanUpdateOtherBranches();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
	}
}
