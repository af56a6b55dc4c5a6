/*
 * Edits a CExchangeInternetSettings object in a modal dialog. The constructor copies each setting
 * into its text box, showing the currency count as text. The OK handler writes every box back into
 * the same Settings field, parses the count, calls Save, and closes with an OK result. Cancel
 * closes without writing anything back. The text boxes and the Settings field are the only state
 * shared between the constructor and the handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Framework;
using Framework.Windows;
using Framework.Windows.DevExpressHelper;
using Framework.IO;


namespace Framework.Misc.Exchange.Windows
{
	public class CSettingsForm : CBaseXtraForm
	{
		#region Private Fields

		/// <summary>
		/// Set once in the constructor and written back only by btnOk_Click.
		/// </summary>
		CExchangeInternetSettings Settings;

		private System.ComponentModel.Container components = null;

		#endregion Private Fields

		#region Controls

		public Framework.Windows.LayoutHandler.CFormLayoutHandler FormLayoutHandler;
		public DevExpress.XtraEditors.SimpleButton btnCancel;
		public DevExpress.XtraEditors.SimpleButton btnOk;
		public DevExpress.XtraEditors.TextEdit txtURL;
		public DevExpress.XtraEditors.LabelControl lblURL;
		public DevExpress.XtraEditors.TextEdit txtCurrencyCount;
		public DevExpress.XtraEditors.LabelControl lblCurrencyCount;
		public DevExpress.XtraEditors.TextEdit txtList_FieldName;
		public DevExpress.XtraEditors.LabelControl lblList_FieldName;
		public DevExpress.XtraEditors.TextEdit txtDate_FieldName;
		public DevExpress.XtraEditors.LabelControl lblDate_FieldName;
		public DevExpress.XtraEditors.LabelControl lblCurrencyName_FieldName;
		public DevExpress.XtraEditors.TextEdit txtCurrencyName_FieldName;
		public DevExpress.XtraEditors.TextEdit txtCurrencyCode_FieldName;
		public DevExpress.XtraEditors.LabelControl lblCurrencyCode_FieldName;
		public DevExpress.XtraEditors.TextEdit txtBuyPrice_FieldName;
		public DevExpress.XtraEditors.LabelControl lblBuyPrice_FieldName;
		public DevExpress.XtraEditors.TextEdit txtSellPrice_FieldName;
		public DevExpress.XtraEditors.LabelControl lblSellPrice_FieldName;
		public DevExpress.XtraEditors.TextEdit txtCashBuyPrice_FieldName;
		public DevExpress.XtraEditors.LabelControl lblCashBuyPrice_FieldName;
		public DevExpress.XtraEditors.TextEdit txtCashSellPrice_FieldName;
		public DevExpress.XtraEditors.LabelControl lblCashSellPrice_FieldName;
		public DevExpress.XtraEditors.TextEdit txtHistoricURL;
		public DevExpress.XtraEditors.LabelControl lblHistoricURL;

		#endregion Controls

		#region Windows Form Designer generated code

		public CSettingsForm(CExchangeInternetSettings Settings)
		{
			// This must run before the assignments below, because it creates the text boxes they
			// fill; otherwise those fields would still be null.
			InitializeComponent();

			this.Settings = Settings;
			
			txtURL.Text = Settings.URL;
			txtHistoricURL.Text = Settings.HistoricURL;
			// The count is an int, so it is shown as text here and parsed back to a number in
			// btnOk_Click.
			txtCurrencyCount.Text = Settings.CurrencyCount.ToString();
			txtList_FieldName.Text = Settings.List_FieldName;
			txtDate_FieldName.Text = Settings.Date_FieldName;
			txtCurrencyName_FieldName.Text = Settings.CurrencyName_FieldName;
			txtCurrencyCode_FieldName.Text = Settings.CurrencyCode_FieldName;
			txtBuyPrice_FieldName.Text = Settings.BuyPrice_FieldName;
			txtSellPrice_FieldName.Text = Settings.SellPrice_FieldName;
			txtCashBuyPrice_FieldName.Text = Settings.CashBuyPrice_FieldName;
			txtCashSellPrice_FieldName.Text = Settings.CashSellPrice_FieldName;
		}

		/// <summary>
		/// The designer container is never created in InitializeComponent, so it stays null and
		/// only the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSettingsForm));
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.txtCurrencyCount = new DevExpress.XtraEditors.TextEdit();
			this.lblCurrencyCount = new DevExpress.XtraEditors.LabelControl();
			this.txtDate_FieldName = new DevExpress.XtraEditors.TextEdit();
			this.txtList_FieldName = new DevExpress.XtraEditors.TextEdit();
			this.lblDate_FieldName = new DevExpress.XtraEditors.LabelControl();
			this.lblList_FieldName = new DevExpress.XtraEditors.LabelControl();
			this.txtCurrencyCode_FieldName = new DevExpress.XtraEditors.TextEdit();
			this.lblCurrencyCode_FieldName = new DevExpress.XtraEditors.LabelControl();
			this.lblCurrencyName_FieldName = new DevExpress.XtraEditors.LabelControl();
			this.txtCurrencyName_FieldName = new DevExpress.XtraEditors.TextEdit();
			this.txtURL = new DevExpress.XtraEditors.TextEdit();
			this.lblURL = new DevExpress.XtraEditors.LabelControl();
			this.txtSellPrice_FieldName = new DevExpress.XtraEditors.TextEdit();
			this.lblSellPrice_FieldName = new DevExpress.XtraEditors.LabelControl();
			this.txtCashBuyPrice_FieldName = new DevExpress.XtraEditors.TextEdit();
			this.lblCashBuyPrice_FieldName = new DevExpress.XtraEditors.LabelControl();
			this.txtCashSellPrice_FieldName = new DevExpress.XtraEditors.TextEdit();
			this.lblCashSellPrice_FieldName = new DevExpress.XtraEditors.LabelControl();
			this.txtBuyPrice_FieldName = new DevExpress.XtraEditors.TextEdit();
			this.lblBuyPrice_FieldName = new DevExpress.XtraEditors.LabelControl();
			this.FormLayoutHandler = new Framework.Windows.LayoutHandler.CFormLayoutHandler();
			this.txtHistoricURL = new DevExpress.XtraEditors.TextEdit();
			this.lblHistoricURL = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrencyCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate_FieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtList_FieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrencyCode_FieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrencyName_FieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtURL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSellPrice_FieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCashBuyPrice_FieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCashSellPrice_FieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuyPrice_FieldName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHistoricURL.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtCurrencyCount
			// 
			resources.ApplyResources(this.txtCurrencyCount, "txtCurrencyCount");
			this.txtCurrencyCount.Name = "txtCurrencyCount";
			// 
			// lblCurrencyCount
			// 
			resources.ApplyResources(this.lblCurrencyCount, "lblCurrencyCount");
			this.lblCurrencyCount.Name = "lblCurrencyCount";
			// 
			// txtDate_FieldName
			// 
			resources.ApplyResources(this.txtDate_FieldName, "txtDate_FieldName");
			this.txtDate_FieldName.Name = "txtDate_FieldName";
			// 
			// txtList_FieldName
			// 
			resources.ApplyResources(this.txtList_FieldName, "txtList_FieldName");
			this.txtList_FieldName.Name = "txtList_FieldName";
			// 
			// lblDate_FieldName
			// 
			resources.ApplyResources(this.lblDate_FieldName, "lblDate_FieldName");
			this.lblDate_FieldName.Name = "lblDate_FieldName";
			// 
			// lblList_FieldName
			// 
			resources.ApplyResources(this.lblList_FieldName, "lblList_FieldName");
			this.lblList_FieldName.Name = "lblList_FieldName";
			// 
			// txtCurrencyCode_FieldName
			// 
			resources.ApplyResources(this.txtCurrencyCode_FieldName, "txtCurrencyCode_FieldName");
			this.txtCurrencyCode_FieldName.Name = "txtCurrencyCode_FieldName";
			// 
			// lblCurrencyCode_FieldName
			// 
			resources.ApplyResources(this.lblCurrencyCode_FieldName, "lblCurrencyCode_FieldName");
			this.lblCurrencyCode_FieldName.Name = "lblCurrencyCode_FieldName";
			// 
			// lblCurrencyName_FieldName
			// 
			resources.ApplyResources(this.lblCurrencyName_FieldName, "lblCurrencyName_FieldName");
			this.lblCurrencyName_FieldName.Name = "lblCurrencyName_FieldName";
			// 
			// txtCurrencyName_FieldName
			// 
			resources.ApplyResources(this.txtCurrencyName_FieldName, "txtCurrencyName_FieldName");
			this.txtCurrencyName_FieldName.Name = "txtCurrencyName_FieldName";
			// 
			// txtURL
			// 
			resources.ApplyResources(this.txtURL, "txtURL");
			this.txtURL.Name = "txtURL";
			// 
			// lblURL
			// 
			resources.ApplyResources(this.lblURL, "lblURL");
			this.lblURL.Name = "lblURL";
			// 
			// txtSellPrice_FieldName
			// 
			resources.ApplyResources(this.txtSellPrice_FieldName, "txtSellPrice_FieldName");
			this.txtSellPrice_FieldName.Name = "txtSellPrice_FieldName";
			// 
			// lblSellPrice_FieldName
			// 
			resources.ApplyResources(this.lblSellPrice_FieldName, "lblSellPrice_FieldName");
			this.lblSellPrice_FieldName.Name = "lblSellPrice_FieldName";
			// 
			// txtCashBuyPrice_FieldName
			// 
			resources.ApplyResources(this.txtCashBuyPrice_FieldName, "txtCashBuyPrice_FieldName");
			this.txtCashBuyPrice_FieldName.Name = "txtCashBuyPrice_FieldName";
			// 
			// lblCashBuyPrice_FieldName
			// 
			resources.ApplyResources(this.lblCashBuyPrice_FieldName, "lblCashBuyPrice_FieldName");
			this.lblCashBuyPrice_FieldName.Name = "lblCashBuyPrice_FieldName";
			// 
			// txtCashSellPrice_FieldName
			// 
			resources.ApplyResources(this.txtCashSellPrice_FieldName, "txtCashSellPrice_FieldName");
			this.txtCashSellPrice_FieldName.Name = "txtCashSellPrice_FieldName";
			// 
			// lblCashSellPrice_FieldName
			// 
			resources.ApplyResources(this.lblCashSellPrice_FieldName, "lblCashSellPrice_FieldName");
			this.lblCashSellPrice_FieldName.Name = "lblCashSellPrice_FieldName";
			// 
			// txtBuyPrice_FieldName
			// 
			resources.ApplyResources(this.txtBuyPrice_FieldName, "txtBuyPrice_FieldName");
			this.txtBuyPrice_FieldName.Name = "txtBuyPrice_FieldName";
			// 
			// lblBuyPrice_FieldName
			// 
			resources.ApplyResources(this.lblBuyPrice_FieldName, "lblBuyPrice_FieldName");
			this.lblBuyPrice_FieldName.Name = "lblBuyPrice_FieldName";
			// 
			// FormLayoutHandler
			// 
			this.FormLayoutHandler.Form = this;
			// 
			// txtHistoricURL
			// 
			resources.ApplyResources(this.txtHistoricURL, "txtHistoricURL");
			this.txtHistoricURL.Name = "txtHistoricURL";
			// 
			// lblHistoricURL
			// 
			resources.ApplyResources(this.lblHistoricURL, "lblHistoricURL");
			this.lblHistoricURL.Name = "lblHistoricURL";
			// 
			// CSettingsForm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.txtHistoricURL);
			this.Controls.Add(this.lblHistoricURL);
			this.Controls.Add(this.txtBuyPrice_FieldName);
			this.Controls.Add(this.txtCashSellPrice_FieldName);
			this.Controls.Add(this.txtCashBuyPrice_FieldName);
			this.Controls.Add(this.txtSellPrice_FieldName);
			this.Controls.Add(this.txtCurrencyCount);
			this.Controls.Add(this.txtDate_FieldName);
			this.Controls.Add(this.txtList_FieldName);
			this.Controls.Add(this.txtCurrencyCode_FieldName);
			this.Controls.Add(this.txtCurrencyName_FieldName);
			this.Controls.Add(this.txtURL);
			this.Controls.Add(this.lblBuyPrice_FieldName);
			this.Controls.Add(this.lblCashSellPrice_FieldName);
			this.Controls.Add(this.lblCashBuyPrice_FieldName);
			this.Controls.Add(this.lblSellPrice_FieldName);
			this.Controls.Add(this.lblCurrencyCount);
			this.Controls.Add(this.lblDate_FieldName);
			this.Controls.Add(this.lblList_FieldName);
			this.Controls.Add(this.lblCurrencyCode_FieldName);
			this.Controls.Add(this.lblCurrencyName_FieldName);
			this.Controls.Add(this.lblURL);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CSettingsForm";
			((System.ComponentModel.ISupportInitialize)(this.txtCurrencyCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDate_FieldName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtList_FieldName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrencyCode_FieldName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrencyName_FieldName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtURL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSellPrice_FieldName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCashBuyPrice_FieldName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCashSellPrice_FieldName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuyPrice_FieldName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHistoricURL.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Windows Form Designer generated code

		#region btnOk

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			Settings.URL = txtURL.Text;
			Settings.HistoricURL = txtHistoricURL.Text;
			// CConverter.ToInt parses the text, so its own rules decide what an empty or
			// non-numeric entry becomes.
			Settings.CurrencyCount = Framework.Utils.CConverter.ToInt(txtCurrencyCount.Text);
			Settings.List_FieldName = txtList_FieldName.Text;
			Settings.Date_FieldName = txtDate_FieldName.Text;
			Settings.CurrencyName_FieldName = txtCurrencyName_FieldName.Text;
			Settings.CurrencyCode_FieldName = txtCurrencyCode_FieldName.Text;
			Settings.BuyPrice_FieldName = txtBuyPrice_FieldName.Text;
			Settings.SellPrice_FieldName = txtSellPrice_FieldName.Text;
			Settings.CashBuyPrice_FieldName = txtCashBuyPrice_FieldName.Text;
			Settings.CashSellPrice_FieldName = txtCashSellPrice_FieldName.Text;

			// Save runs only after every field has been copied, so it persists the full set of
			// edits together.
			Settings.Save();

			// Setting OK before Close makes ShowDialog return OK, which the helper turns into
			// true.
			DialogResult = DialogResult.OK;
			Close();
		}

		#endregion btnOk

		#region btnCancel

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Settings is left unchanged. Because the form's CancelButton is this button, pressing
			// Escape also ends here.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion btnCancel
	}
}
