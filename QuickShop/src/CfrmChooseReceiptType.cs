/*
 * Asks the user to choose a receipt type from display names supplied by the caller, and returns
 * the choice as a byte. The byte is both the starting position and the result, so the caller's
 * array order defines which code each name stands for. The constructor stores the value and the
 * names before OnCreateForm binds them. After OK, ReceiptType holds the index of the selected
 * name.
 */
namespace QuickShop
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class CfrmChooseReceiptType : CfrmBaseForm
    {
        public Button btnCancel;
        public Button btnOk;
        public ComboBox cmbReceiptType;
        private Container components;
        public Label lblReceiptType;
        /// <summary>
        /// Holds the index into ReceiptTypes, first the initial one and after OK the chosen one.
        /// </summary>
        public byte ReceiptType;
        /// <summary>
        /// These are only display names; an entry's position in the array is its receipt type code.
        /// </summary>
        private string[] ReceiptTypes;

        public CfrmChooseReceiptType(byte ReceiptType, string[] ReceiptTypes)
        {
            this.InitializeComponent();
            this.ReceiptType = ReceiptType;
            this.ReceiptTypes = ReceiptTypes;
            this.OnCreateForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The index narrows to byte, so the second entry gives 1. Lists longer than 256
            // entries would wrap around.
            this.ReceiptType = (byte) this.cmbReceiptType.SelectedIndex;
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
            this.cmbReceiptType = new ComboBox();
            this.lblReceiptType = new Label();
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
            this.cmbReceiptType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReceiptType.Location = new Point(120, 8);
            this.cmbReceiptType.Name = "cmbReceiptType";
            this.cmbReceiptType.Size = new Size(0xb0, 0x15);
            this.cmbReceiptType.TabIndex = 0;
            this.lblReceiptType.Location = new Point(8, 8);
            this.lblReceiptType.Name = "lblReceiptType";
            this.lblReceiptType.Size = new Size(0x68, 0x10);
            this.lblReceiptType.TabIndex = 0x20;
            this.lblReceiptType.Text = "Fiş Tipi";
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x132, 0x47);
            base.Controls.Add(this.cmbReceiptType);
            base.Controls.Add(this.lblReceiptType);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CfrmChooseReceiptType";
            this.Text = "Fiş Tipini Seç";
            base.ResumeLayout(false);
        }

        private void OnCreateForm()
        {
            this.SetLanguage();
            // The list is bound before the selection is set, because SelectedIndex needs the items
            // to be present.
            this.cmbReceiptType.DataSource = this.ReceiptTypes;
            // The byte widens to int and must be a valid index into ReceiptTypes, or setting it
            // throws ArgumentOutOfRangeException.
            this.cmbReceiptType.SelectedIndex = this.ReceiptType;
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            int index = 0;
            // Entry 0 of ChooseReceiptType is the title and entry 1 is the label; the buttons use
            // CommonButtons entries 0 and 1.
            CCommon.SetObjectText(this, CRegional.ChooseReceiptType[index++]);
            CCommon.SetObjectText(this.lblReceiptType, CRegional.ChooseReceiptType[index++]);
            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
        }
    }
}
