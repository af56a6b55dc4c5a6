/*
 * Edits one installment row (installment count, days until the amount reaches the account, and
 * commission percentage) as a modal dialog. It works on whatever row is current in the Table
 * through the caller's BindingContext. On OK it checks that count and then looks for a duplicate.
 * On close it commits or cancels the pending edit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
	public class CfrmBankPOSDeviceCardInstallmentInfo : CfrmBaseForm
	{
		Button btnCancel,
			   btnOk;
		public TextBox txtMaturityDayCount;
		private Label lblMaturityDayCount;
		public TextBox txtInstallmentCount;
		private Label lblInstallmentCount;
		private Label lblCommisionPercentage;
		public TextBox txtCommisionPercentage;

		private System.ComponentModel.Container components = null;
		OleDbDataAdapter DataAdapter;
		DataTable Table;
		/// <summary>
		/// Current row of Table when the form opened; the OK checks read its bound values.
		/// </summary>
		DataRow Row;
		public CfrmBankPOSDeviceCardInstallmentInfo
			(
			BindingContext BindingContext,
			OleDbDataAdapter DataAdapter,
			DataTable Table
			)
		{
			InitializeComponent();

			// Set before OnCreateForm so the bindings and Row use the caller's current
			// installment.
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
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtInstallmentCount = new TextBox();
			this.lblInstallmentCount = new Label();
			this.txtMaturityDayCount = new TextBox();
			this.lblMaturityDayCount = new Label();
			this.lblCommisionPercentage = new Label();
			this.txtCommisionPercentage = new TextBox();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(176, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(96, 104);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtInstallmentCount
			// 
			this.txtInstallmentCount.Location = new Point(160, 8);
			this.txtInstallmentCount.Name = "txtInstallmentCount";
			this.txtInstallmentCount.Size = new Size(88, 20);
			this.txtInstallmentCount.TabIndex = 0;
			this.txtInstallmentCount.Text = "";
			this.txtInstallmentCount.TextAlign = HorizontalAlignment.Right;
			// 
			// lblInstallmentCount
			// 
			this.lblInstallmentCount.Location = new Point(8, 8);
			this.lblInstallmentCount.Name = "lblInstallmentCount";
			this.lblInstallmentCount.Size = new Size(144, 16);
			this.lblInstallmentCount.TabIndex = 107;
			this.lblInstallmentCount.Text = "Taksit Sayısı";
			// 
			// txtMaturityDayCount
			// 
			this.txtMaturityDayCount.Location = new Point(160, 40);
			this.txtMaturityDayCount.Name = "txtMaturityDayCount";
			this.txtMaturityDayCount.Size = new Size(88, 20);
			this.txtMaturityDayCount.TabIndex = 1;
			this.txtMaturityDayCount.Text = "";
			this.txtMaturityDayCount.TextAlign = HorizontalAlignment.Right;
			// 
			// lblMaturityDayCount
			// 
			this.lblMaturityDayCount.Location = new Point(8, 40);
			this.lblMaturityDayCount.Name = "lblMaturityDayCount";
			this.lblMaturityDayCount.Size = new Size(144, 16);
			this.lblMaturityDayCount.TabIndex = 101;
			this.lblMaturityDayCount.Text = "Hesaba Geçiş Gün Sayısı";
			// 
			// lblCommisionPercentage
			// 
			this.lblCommisionPercentage.Location = new Point(8, 72);
			this.lblCommisionPercentage.Name = "lblCommisionPercentage";
			this.lblCommisionPercentage.Size = new Size(144, 16);
			this.lblCommisionPercentage.TabIndex = 109;
			this.lblCommisionPercentage.Text = "Komisyon Oranı (%)";
			// 
			// txtCommisionPercentage
			// 
			this.txtCommisionPercentage.Location = new Point(160, 72);
			this.txtCommisionPercentage.Name = "txtCommisionPercentage";
			this.txtCommisionPercentage.Size = new Size(88, 20);
			this.txtCommisionPercentage.TabIndex = 2;
			this.txtCommisionPercentage.Text = "";
			this.txtCommisionPercentage.TextAlign = HorizontalAlignment.Right;
			// 
			// CfrmBankPOSDeviceCardInstallmentInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(258, 135);
			this.Controls.Add(this.lblCommisionPercentage);
			this.Controls.Add(this.txtCommisionPercentage);
			this.Controls.Add(this.txtInstallmentCount);
			this.Controls.Add(this.txtMaturityDayCount);
			this.Controls.Add(this.lblMaturityDayCount);
			this.Controls.Add(this.lblInstallmentCount);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmBankPOSDeviceCardInstallmentInfo";
			this.Text = "Banka POS Cihaz Kart Taksit Bilgisi";
			this.ResumeLayout(false);

		}
		public override void SetLanguage()
		{
			base.SetLanguage();
			int Index = 0;
			// Entries are used in call order: the title takes index 0 and the commission label
			// index 3.
			CCommon.SetObjectText(this,									CRegional.BankPOSDeviceCardInstallmentInfo[Index ++]);
			CCommon.SetObjectText(this.lblInstallmentCount,				CRegional.BankPOSDeviceCardInstallmentInfo[Index ++]);
			CCommon.SetObjectText(this.lblMaturityDayCount,				CRegional.BankPOSDeviceCardInstallmentInfo[Index ++]);
			CCommon.SetObjectText(this.lblCommisionPercentage,			CRegional.BankPOSDeviceCardInstallmentInfo[Index ++]);
			CCommon.SetObjectText(this.btnOk,							CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel,						CRegional.CommonButtons[1]);
		}
		void OnCreateForm()
		{
			SetLanguage();

			CBinding.SetDataBinding(txtInstallmentCount,				"Text",	Table,	"InstallmentCount");
			CBinding.SetDataBinding(txtMaturityDayCount,				"Text",	Table,	"MaturityDayCount");
			CBinding.SetDataBinding(txtCommisionPercentage,				"Text",	Table,	"CommisionPercentage");

			Row = ((DataRowView)(BindingContext[Table].Current)).Row;
		}
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);
			if (DialogResult == DialogResult.OK)
			{
				BindingContext[Table].EndCurrentEdit();
			}
			else
			{
				BindingContext[Table].CancelCurrentEdit();
			}
		}
		void btnOk_Click(object sender, EventArgs e)
		{
			// The value is cast to int, so it must not be null; a count of zero is rejected and
			// focus returns to the count box.
			if ((int)Row["InstallmentCount"] == 0)
			{
				MessageBox.Show(this, CRegional.BankPOSDeviceCardInstallmentInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtInstallmentCount.Focus();
				return;
			}
			// All three fields are searched together, and the index found must be this row's
			// position; if it differs, a message is shown and the dialog stays open.
			if (CDataSearch.Search(Table, new CFieldInfo[] {CTableInfos.BankPOSDeviceCardInstallments["InstallmentCount"], CTableInfos.BankPOSDeviceCardInstallments["MaturityDayCount"], CTableInfos.BankPOSDeviceCardInstallments["CommisionPercentage"]}, new object[] {Row["InstallmentCount"], Row["MaturityDayCount"], Row["CommisionPercentage"]}) != BindingContext[Table].Position)
			{
				MessageBox.Show(this, CRegional.BankPOSDeviceCardInstallmentInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				txtInstallmentCount.Focus();
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}
		void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
