/*
 * Dialog for editing a length in millimetres next to its pixel equivalent, keeping two spin boxes
 * in step through the CCommon conversion helpers. The constructor stores the starting value and
 * the confirm flag. OnCreateForm then sets the localised text, widens both ranges and seeds the
 * millimetre box, which fills the pixel box. Two flags stop each ValueChanged handler from
 * converting back the value the other just wrote. OK copies the millimetre box into Value.
 */
namespace QuickShop
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class CfrmConvertUnit : CfrmBaseForm
    {
        public Button btnCancel;
        public Button btnOk;
        private NumericUpDown udValuePixel;
        private Label lblValue;
        private Label lblValuePX;
        private Label lvlValueMM;
        private NumericUpDown udValue;
        private Container components;
        public float Value = 0;
        private bool Confirm = false;
        /// <summary>
        /// While false, the matching handler ignores a change made in code by the other handler.
        /// </summary>
        private bool UpdateValue = true;
        private bool UpdatePixelValue = true;

        public CfrmConvertUnit(float Value, bool Confirm)
        {
            this.InitializeComponent();
            this.Value = Value;
            this.Confirm = Confirm;
            // Runs after InitializeComponent because it uses the created controls.
            OnCreateForm();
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
            this.udValuePixel = new NumericUpDown();
            this.lblValue = new Label();
            this.lblValuePX = new Label();
            this.lvlValueMM = new Label();
            this.udValue = new NumericUpDown();
            this.udValuePixel.BeginInit();
            this.udValue.BeginInit();
            base.SuspendLayout();
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x108, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x48, 0x18);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Location = new Point(0xb8, 40);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x48, 0x18);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.udValuePixel.Location = new Point(0xe8, 8);
            int[] bits = new int[4];
            this.udValuePixel.Maximum = new decimal(bits);
            this.udValuePixel.Name = "udValuePixel";
            this.udValuePixel.Size = new Size(0x48, 20);
            this.udValuePixel.TabIndex = 1;
            this.udValuePixel.TextAlign = HorizontalAlignment.Right;
            this.udValuePixel.ValueChanged += new EventHandler(this.udValuePixel_ValueChanged);
            this.lblValue.Location = new Point(8, 8);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(0x68, 0x10);
            this.lblValue.TabIndex = 0xa3;
            this.lblValue.Text = "Değer";
            this.lblValuePX.Cursor = Cursors.Arrow;
            this.lblValuePX.Location = new Point(0x138, 8);
            this.lblValuePX.Name = "lblValuePX";
            this.lblValuePX.Size = new Size(0x18, 0x10);
            this.lblValuePX.TabIndex = 0xa5;
            this.lblValuePX.Text = "px";
            this.lvlValueMM.Cursor = Cursors.Arrow;
            this.lvlValueMM.Location = new Point(200, 8);
            this.lvlValueMM.Name = "lvlValueMM";
            this.lvlValueMM.Size = new Size(0x18, 0x10);
            this.lvlValueMM.TabIndex = 0xa9;
            this.lvlValueMM.Text = "mm";
            this.udValue.DecimalPlaces = 1;
            this.udValue.Increment = new decimal(new int[] { 1, 0, 0, 0x10000 });
            this.udValue.Location = new Point(120, 8);
            int[] numArray2 = new int[4];
            this.udValue.Maximum = new decimal(numArray2);
            this.udValue.Name = "udValue";
            this.udValue.Size = new Size(0x48, 20);
            this.udValue.TabIndex = 0;
            this.udValue.TextAlign = HorizontalAlignment.Right;
            this.udValue.ValueChanged += new EventHandler(this.udValue_ValueChanged);
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x15a, 0x47);
            base.Controls.Add(this.lvlValueMM);
            base.Controls.Add(this.udValue);
            base.Controls.Add(this.lblValuePX);
            base.Controls.Add(this.udValuePixel);
            base.Controls.Add(this.lblValue);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CfrmConvertUnit";
            this.Text = "Birim Dönüştür";
            this.udValuePixel.EndInit();
            this.udValue.EndInit();
            base.ResumeLayout(false);
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            int index = 0;
            CCommon.SetObjectText(this, CRegional.BranchDepotAmounts[index++]);
            CCommon.SetObjectText(this.lblValue, CRegional.BranchDepotAmounts[index++]);
            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
        }

        private void OnCreateForm()
        {
            this.SetLanguage();
            // Without confirmation the OK button is hidden and Enter closes the dialog through
            // Cancel.
            if (!Confirm)
            {
                this.btnOk.Visible = false;
                CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
                this.AcceptButton = this.btnCancel;
            }
            // InitializeComponent leaves both maxima at zero, so they are raised before Value is
            // assigned; otherwise a positive value would be out of range.
            this.udValue.Maximum = int.MaxValue;
            this.udValue.Minimum = 0;
            this.udValuePixel.Maximum = int.MaxValue;
            this.udValuePixel.Minimum = 0;
            // Raises udValue_ValueChanged, which sets the pixel box.
            this.udValue.Value = (decimal)Value;
        }

        private void udValue_ValueChanged(object sender, EventArgs e)
        {
            if (UpdateValue)
            {
                // Stops the pixel handler from converting back, where rounding could alter the
                // millimetre value.
                UpdatePixelValue = false;
                this.udValuePixel.Value = (decimal)CCommon.MillimeterToPixel((float)this.udValue.Value);
                UpdatePixelValue = true;
            }
        }

        private void udValuePixel_ValueChanged(object sender, EventArgs e)
        {
            if (UpdatePixelValue)
            {
                UpdateValue = false;
                this.udValue.Value = (decimal)CCommon.PixelToMillimeter((int)this.udValuePixel.Value);
                UpdateValue = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Value changes only on OK.
            Value = (float)udValue.Value;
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
