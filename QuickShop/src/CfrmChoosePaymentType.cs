/*
 * Asks the user to choose a payment type from a drop-down and keeps the result as a CPaymentType
 * value. The list position is cast straight to the enum, both when preselecting and when reading
 * back, so the order of names in CDefinitions.PaymentTypes has to follow the enum's numeric
 * values. No static helper is provided: the caller constructs the form, shows it, and reads
 * PaymentType after OK.
 */
namespace QuickShop
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class CfrmChoosePaymentType : CfrmBaseForm
    {
        public Button btnCancel;
        public Button btnOk;
        public ComboBox cmbPaymentType;
        private Container components;
        public Label lblPaymentType;
        /// <summary>
        /// Holds the initial type until OK replaces it with the one the user picked.
        /// </summary>
        public CPaymentType PaymentType;

        public CfrmChoosePaymentType(CPaymentType PaymentType)
        {
            this.InitializeComponent();
            this.PaymentType = PaymentType;
            this.OnCreateForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The list position becomes the enum value; for example, the third entry (index 2)
            // gives the member whose value is 2.
            this.PaymentType = (CPaymentType) this.cmbPaymentType.SelectedIndex;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.cmbPaymentType = new ComboBox();
            this.lblPaymentType = new Label();
            base.SuspendLayout();
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0xe0, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x48, 0x18);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Location = new Point(0x90, 40);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x48, 0x18);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.cmbPaymentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaymentType.Location = new Point(120, 8);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new Size(0xb0, 0x15);
            this.cmbPaymentType.TabIndex = 0;
            this.lblPaymentType.Location = new Point(8, 8);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new Size(0x68, 0x10);
            this.lblPaymentType.TabIndex = 0x20;
            this.lblPaymentType.Text = "Ödeme Tipi";
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x132, 0x47);
            base.Controls.Add(this.cmbPaymentType);
            base.Controls.Add(this.lblPaymentType);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CfrmChoosePaymentType";
            this.Text = "Ödeme Tipini Seç";
            base.ResumeLayout(false);
        }

        private void OnCreateForm()
        {
            this.SetLanguage();
            // The names come from CDefinitions.PaymentTypes, resolved through CLanguageHelper for
            // the current CCommon.LanguageIndex.
            this.cmbPaymentType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.PaymentTypes, CCommon.LanguageIndex);
            // This has to follow the DataSource assignment. Setting SelectedIndex past the end of
            // the list throws ArgumentOutOfRangeException, so the enum value must be lower than
            // the number of names.
            this.cmbPaymentType.SelectedIndex = (int) this.PaymentType;
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            int index = 0;
            // ChooseDepot's text order applies here too: entry 0 is the title and entry 1 is the
            // label.
            CCommon.SetObjectText(this, CRegional.ChoosePaymentType[index++]);
            CCommon.SetObjectText(this.lblPaymentType, CRegional.ChoosePaymentType[index++]);
            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
        }
    }
}
