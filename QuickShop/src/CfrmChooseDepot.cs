/*
 * Lets the user pick one depot from a drop-down bound to the shared table CCommon.dtDepots,
 * starting from a depot number the caller passes in. The constructor builds the controls, stores
 * that number, then binds the list and preselects it. OK copies the selected value into DepotNo
 * only when an entry is selected. The static Show method covers the whole round trip: it opens the
 * dialog modally over the main form, writes the choice back through its ref argument on OK, and
 * disposes the form.
 */
namespace QuickShop
{
    using Framework.Windows;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class CfrmChooseDepot : CfrmBaseForm
    {
        private Button btnCancel;
        private Button btnOk;
        private ComboBox cmbDepotNo;
        private Container components;
        /// <summary>
        /// Holds the caller's starting number until OK overwrites it with the chosen one; read it
        /// only after the dialog has closed.
        /// </summary>
        public int DepotNo;
        private Label lblDepotNo;

        public CfrmChooseDepot(int DepotNo)
        {
            this.InitializeComponent();
            // Must be stored before OnCreateForm runs, because that method uses it to preselect
            // the list entry.
            this.DepotNo = DepotNo;
            this.OnCreateForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no entry selected, for example when dtDepots is empty, OK does nothing and the
            // dialog stays open.
            if (this.cmbDepotNo.SelectedValue == null)
            {
                return;
            }
            // The cast unboxes the DepotNo column value, so that column has to hold int values or
            // an InvalidCastException is thrown here.
            this.DepotNo = (int) this.cmbDepotNo.SelectedValue;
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
            this.cmbDepotNo = new ComboBox();
            this.lblDepotNo = new Label();
            base.SuspendLayout();
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0xd8, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x48, 0x18);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Location = new Point(0x88, 40);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x48, 0x18);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.cmbDepotNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDepotNo.Location = new Point(0x70, 8);
            this.cmbDepotNo.Name = "cmbDepotNo";
            this.cmbDepotNo.Size = new Size(0xb0, 0x15);
            this.cmbDepotNo.TabIndex = 0;
            this.lblDepotNo.Location = new Point(8, 8);
            this.lblDepotNo.Name = "lblDepotNo";
            this.lblDepotNo.Size = new Size(0x60, 0x10);
            this.lblDepotNo.TabIndex = 0x33;
            this.lblDepotNo.Text = "Depo";
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x12a, 0x4f);
            base.Controls.Add(this.cmbDepotNo);
            base.Controls.Add(this.lblDepotNo);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CfrmChooseDepot";
            this.Text = "Depo Seçimi";
            base.ResumeLayout(false);
        }

        private void OnCreateForm()
        {
            this.SetLanguage();
            // SelectedValue is set last because it can only match an item once the list is bound
            // to dtDepots.
            this.cmbDepotNo.ValueMember = "DepotNo";
            this.cmbDepotNo.DisplayMember = "DepotName";
            this.cmbDepotNo.DataSource = CCommon.dtDepots;
            this.cmbDepotNo.SelectedValue = this.DepotNo;
        }

        public static bool Show(ref int DepotNo)
        {
            // The using block disposes the form after its result has been read.
            using (CfrmChooseDepot depot = new CfrmChooseDepot(DepotNo))
            {
                // ShowDialog returns the DialogResult set by the button handlers, or Cancel when
                // the form is closed another way.
                bool flag = depot.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK;
                if (flag)
                {
                    // On Cancel the caller's variable keeps the value it passed in.
                    DepotNo = depot.DepotNo;
                }
                return flag;
            }
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            int index = 0;
            // The index steps through CRegional.ChooseDepot in a fixed order: entry 0 is the
            // window title and entry 1 is the label. Both buttons use the shared CommonButtons
            // entries 0 and 1.
            CCommon.SetObjectText(this, CRegional.ChooseDepot[index++]);
            CCommon.SetObjectText(this.lblDepotNo, CRegional.ChooseDepot[index++]);
            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
        }
    }
}
