/*
 * A modal dialog for changing a currency and its rate, beside a second currency whose rate can
 * also be edited. Show builds the form from the four passed values, and OnCreateForm fills the
 * combo and the text boxes from them. Each change of selection reloads the rate and refreshes the
 * read-only state through ControlCurrencies. btnOk_Click reads the controls back, refuses a zero
 * rate wherever one is needed, and only then closes with OK so that Show copies the values into
 * its refs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;
using QuickShop;

namespace QuickShop
{
	public class CfrmChangeCurrencyInfo : CfrmBaseForm
	{
		public Button btnCancel;

		public Button btnOk;

		private ToolTip ttToolTip;

		public TextBox txtCurrencyPrice;

		private ComboBox cmbCurrencyNo;

		private Label lblCurrencyNo;

		private Button btnCurrencyPrices2;

		private Label lblCurrentCurrencyCode;

		public TextBox txtCurrentCurrencyPrice;

		public TextBox txtCurrentCurrencyCode;

		private Button btnCurrencyPrices;

		private IContainer components;

		public int CurrencyNo;

		public decimal CurrencyPrice;

		public int CurrentCurrencyNo;

		public decimal CurrentCurrencyPrice;

		private DataTable dtCurrencies;

		/// <summary>
		/// The fields are set after InitializeComponent but before OnCreateForm, because
		/// OnCreateForm reads them to fill the controls.
		/// </summary>
		public CfrmChangeCurrencyInfo(int CurrencyNo, decimal CurrencyPrice, int CurrentCurrencyNo, decimal CurrentCurrencyPrice)
		{
			InitializeComponent();
			this.CurrencyNo = CurrencyNo;
			this.CurrencyPrice = CurrencyPrice;
			this.CurrentCurrencyNo = CurrentCurrencyNo;
			this.CurrentCurrencyPrice = CurrentCurrencyPrice;
			OnCreateForm();
		}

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
			components = new System.ComponentModel.Container();
			btnCancel = new System.Windows.Forms.Button();
			btnOk = new System.Windows.Forms.Button();
			ttToolTip = new System.Windows.Forms.ToolTip(components);
			btnCurrencyPrices2 = new System.Windows.Forms.Button();
			btnCurrencyPrices = new System.Windows.Forms.Button();
			txtCurrencyPrice = new System.Windows.Forms.TextBox();
			cmbCurrencyNo = new System.Windows.Forms.ComboBox();
			lblCurrencyNo = new System.Windows.Forms.Label();
			lblCurrentCurrencyCode = new System.Windows.Forms.Label();
			txtCurrentCurrencyPrice = new System.Windows.Forms.TextBox();
			txtCurrentCurrencyCode = new System.Windows.Forms.TextBox();
			SuspendLayout();
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(304, 72);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(72, 24);
			btnCancel.TabIndex = 7;
			btnCancel.Text = "İ&ptal";
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			btnOk.Location = new System.Drawing.Point(224, 72);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(72, 24);
			btnOk.TabIndex = 6;
			btnOk.Text = "&Tamam";
			btnOk.Click += new System.EventHandler(btnOk_Click);
			btnCurrencyPrices2.Font = new System.Drawing.Font("Wingdings", 14.25f);
			btnCurrencyPrices2.Location = new System.Drawing.Point(352, 40);
			btnCurrencyPrices2.Name = "btnCurrencyPrices2";
			btnCurrencyPrices2.Size = new System.Drawing.Size(24, 24);
			btnCurrencyPrices2.TabIndex = 5;
			btnCurrencyPrices2.Text = "ò";
			ttToolTip.SetToolTip(btnCurrencyPrices2, "Döviz Kurunu Seç");
			btnCurrencyPrices2.Click += new System.EventHandler(btnCurrencyPrices2_Click);
			btnCurrencyPrices.Font = new System.Drawing.Font("Wingdings", 14.25f);
			btnCurrencyPrices.Location = new System.Drawing.Point(352, 8);
			btnCurrencyPrices.Name = "btnCurrencyPrices";
			btnCurrencyPrices.Size = new System.Drawing.Size(24, 24);
			btnCurrencyPrices.TabIndex = 2;
			btnCurrencyPrices.Text = "ò";
			ttToolTip.SetToolTip(btnCurrencyPrices, "Döviz Türünü / Kurunu Seç");
			btnCurrencyPrices.Click += new System.EventHandler(btnCurrencyPrices_Click);
			txtCurrencyPrice.Location = new System.Drawing.Point(240, 8);
			txtCurrencyPrice.Name = "txtCurrencyPrice";
			txtCurrencyPrice.Size = new System.Drawing.Size(104, 20);
			txtCurrencyPrice.TabIndex = 1;
			txtCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			cmbCurrencyNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbCurrencyNo.Location = new System.Drawing.Point(176, 8);
			cmbCurrencyNo.Name = "cmbCurrencyNo";
			cmbCurrencyNo.Size = new System.Drawing.Size(56, 21);
			cmbCurrencyNo.TabIndex = 0;
			lblCurrencyNo.Location = new System.Drawing.Point(8, 8);
			lblCurrencyNo.Name = "lblCurrencyNo";
			lblCurrencyNo.Size = new System.Drawing.Size(160, 16);
			lblCurrencyNo.TabIndex = 118;
			lblCurrencyNo.Text = "Döviz Türü / Kuru";
			lblCurrentCurrencyCode.Location = new System.Drawing.Point(8, 40);
			lblCurrentCurrencyCode.Name = "lblCurrentCurrencyCode";
			lblCurrentCurrencyCode.Size = new System.Drawing.Size(160, 16);
			lblCurrentCurrencyCode.TabIndex = 124;
			lblCurrentCurrencyCode.Text = "C/H Döviz Türü / Kuru";
			txtCurrentCurrencyPrice.Location = new System.Drawing.Point(240, 40);
			txtCurrentCurrencyPrice.Name = "txtCurrentCurrencyPrice";
			txtCurrentCurrencyPrice.Size = new System.Drawing.Size(104, 20);
			txtCurrentCurrencyPrice.TabIndex = 4;
			txtCurrentCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtCurrentCurrencyCode.Location = new System.Drawing.Point(176, 40);
			txtCurrentCurrencyCode.Name = "txtCurrentCurrencyCode";
			txtCurrentCurrencyCode.ReadOnly = true;
			txtCurrentCurrencyCode.Size = new System.Drawing.Size(56, 20);
			txtCurrentCurrencyCode.TabIndex = 3;
			txtCurrentCurrencyCode.TabStop = false;
			base.AcceptButton = btnOk;
			base.CancelButton = btnCancel;
			base.ClientSize = new System.Drawing.Size(386, 103);
			base.Controls.Add(lblCurrentCurrencyCode);
			base.Controls.Add(txtCurrentCurrencyPrice);
			base.Controls.Add(txtCurrentCurrencyCode);
			base.Controls.Add(txtCurrencyPrice);
			base.Controls.Add(btnCurrencyPrices);
			base.Controls.Add(btnCurrencyPrices2);
			base.Controls.Add(cmbCurrencyNo);
			base.Controls.Add(lblCurrencyNo);
			base.Controls.Add(btnOk);
			base.Controls.Add(btnCancel);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "CfrmChangeCurrencyInfo";
			Text = "Döviz Bilgilerini Değiştir";
			ResumeLayout(false);
			PerformLayout();
		}

		public override void SetLanguage()
		{
			base.SetLanguage();
			// The index walks CRegional.ChangeCurrencyInfo in order: entry 0 is the form caption,
			// then the two labels. Reordering these calls would mislabel the controls.
			int index = 0;
			CCommon.SetObjectText(this, CRegional.ChangeCurrencyInfo[index++]);
			CCommon.SetObjectText(lblCurrencyNo, CRegional.ChangeCurrencyInfo[index++]);
			CCommon.SetObjectText(lblCurrentCurrencyCode, CRegional.ChangeCurrencyInfo[index++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		/// <summary>
		/// On OK the chosen currency and both rates come back in the refs and the result is true;
		/// on Cancel they are left as passed. The account currency is shown, not edited.
		/// </summary>
		public static bool Show(ref int CurrencyNo, ref decimal CurrencyPrice, int CurrentCurrencyNo, ref decimal CurrentCurrencyPrice)
		{
			using (CfrmChangeCurrencyInfo form = new CfrmChangeCurrencyInfo(CurrencyNo, CurrencyPrice, CurrentCurrencyNo, CurrentCurrencyPrice))
			{
				if (form.ShowDialog(CWindowsHelper.MainForm) != System.Windows.Forms.DialogResult.OK)
					return false;
				CurrencyNo = form.CurrencyNo;
				CurrencyPrice = form.CurrencyPrice;
				CurrentCurrencyPrice = form.CurrentCurrencyPrice;
				return true;
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();
			CCommon.LoadCurrencies(ref dtCurrencies, true);
			cmbCurrencyNo.ValueMember = "CurrencyNo";
			cmbCurrencyNo.DisplayMember = "CurrencyCode";
			cmbCurrencyNo.DataSource = dtCurrencies;
			// The initial selection is made before the SelectedIndexChanged handler is attached on
			// the last line. Otherwise it would replace the passed CurrencyPrice with the last
			// stored rate.
			cmbCurrencyNo.SelectedValue = CurrencyNo;
			txtCurrencyPrice.Text = Framework.Utils.CConverter.ToForeignCurrencyString(CurrencyPrice);
			txtCurrentCurrencyCode.Text = CCommon.GetCurrencyCode(CurrentCurrencyNo);
			txtCurrentCurrencyPrice.Text = Framework.Utils.CConverter.ToForeignCurrencyString(CurrentCurrencyPrice);
			// Both rate-picker buttons follow the user's CurrencyPrices right. The rate boxes
			// themselves stay typeable unless ControlCurrencies locks them.
			btnCurrencyPrices.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
			btnCurrencyPrices2.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
			cmbCurrencyNo.SelectedIndexChanged += new EventHandler(cmbCurrencyNo_SelectedIndexChanged);
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			// Sets the initial read-only state from the passed currency numbers.
			ControlCurrencies();
		}

		private void btnCurrencyPrices_Click(object sender, System.EventArgs e)
		{
			if (CfrmCurrencyPrices.Show(true, false, ref CurrencyNo, ref CurrencyPrice))
			{
				// Setting SelectedValue raises SelectedIndexChanged when the value changes, which
				// reloads CurrencyPrice and refreshes the read-only states; the picked rate is put
				// back after it.
				decimal pickedPrice = CurrencyPrice;
				cmbCurrencyNo.SelectedValue = CurrencyNo;
				CurrencyPrice = pickedPrice;
				txtCurrencyPrice.Text = Framework.Utils.CConverter.ToForeignCurrencyString(CurrencyPrice);
			}
		}

		private void btnCurrencyPrices2_Click(object sender, EventArgs e)
		{
			// The picker writes CurrentCurrencyNo and CurrentCurrencyPrice back through the refs,
			// but only the rate box is refreshed here.
			if (CfrmCurrencyPrices.Show(true, true, ref CurrentCurrencyNo, ref CurrentCurrencyPrice))
			{
				txtCurrentCurrencyPrice.Text = Framework.Utils.CConverter.ToForeignCurrencyString(CurrentCurrencyPrice);
			}
		}

		private void ControlCurrencies()
		{
			// A rate box is editable only when the two currencies differ and its own currency is
			// non-zero. For example, CurrencyNo 2 and CurrentCurrencyNo 0 leave txtCurrencyPrice
			// editable and lock txtCurrentCurrencyPrice; equal numbers lock both boxes.
			bool flag = CurrencyNo != CurrentCurrencyNo;
			txtCurrencyPrice.ReadOnly = !flag || CurrencyNo == 0;
			txtCurrentCurrencyPrice.ReadOnly = !flag || CurrentCurrencyNo == 0;
		}

		private void cmbCurrencyNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue can be null, for example while the data source is empty, so nothing is
			// changed then.
			if (cmbCurrencyNo.SelectedValue == null)
			{
				return;
			}
			CurrencyNo = (int)cmbCurrencyNo.SelectedValue;
			// Currency 0 carries no rate, so its price is reset to zero rather than looked up.
			if (CurrencyNo != 0)
			{
				CurrencyPrice = CCommon.GetLastCurrencyPrice((int)cmbCurrencyNo.SelectedValue);
			}
			else
			{
				CurrencyPrice = default(decimal);
			}
			txtCurrencyPrice.Text = Framework.Utils.CConverter.ToForeignCurrencyString(CurrencyPrice);
			ControlCurrencies();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The text boxes are parsed again here, so any value the user typed overrides the
			// loaded or picked rates.
			CurrencyNo = (int)cmbCurrencyNo.SelectedValue;
			CurrencyPrice = CConverter.ToDecimal(txtCurrencyPrice.Text);
			CurrentCurrencyPrice = CConverter.ToDecimal(txtCurrentCurrencyPrice.Text);
			// A rate is required for each side whose currency is non-zero and differs from the
			// other side. For example, CurrencyNo 2, CurrentCurrencyNo 0 and CurrencyPrice 0 fail
			// here: message 0 is shown and focus returns to the first rate box.
			if (CurrencyNo != 0 && CurrentCurrencyNo == 0 && CurrencyPrice == 0m)
			{
				MessageBox.Show(this, CRegional.ChangeCurrencyInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtCurrencyPrice.Focus();
				return;
			}
			if (CurrencyNo != 0 && CurrentCurrencyNo != 0 && CurrencyNo != CurrentCurrencyNo && CurrencyPrice == 0m)
			{
				MessageBox.Show(this, CRegional.ChangeCurrencyInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtCurrencyPrice.Focus();
				return;
			}
			// The same rule applies to the second rate, which uses message 1 and focuses
			// txtCurrentCurrencyPrice.
			if (CurrencyNo == 0 && CurrentCurrencyNo != 0 && CurrentCurrencyPrice == 0m)
			{
				MessageBox.Show(this, CRegional.ChangeCurrencyInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtCurrentCurrencyPrice.Focus();
				return;
			}
			if (CurrencyNo != 0 && CurrentCurrencyNo != 0 && CurrencyNo != CurrentCurrencyNo && CurrentCurrencyPrice == 0m)
			{
				MessageBox.Show(this, CRegional.ChangeCurrencyInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtCurrentCurrencyPrice.Focus();
				return;
			}
			// btnOk has no DialogResult of its own, so a failed check above keeps the dialog open.
			// Only this line makes ShowDialog return OK.
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Anything other than OK makes Show return false and leaves the caller's values
			// untouched.
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}
	}
}
