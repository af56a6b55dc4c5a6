/*
 * Modal dialog that edits one CCASScaleInfo in place. The fields are filled from the object; OK
 * trims and checks all three values and writes them back only when every check passes. Show
 * returns true only for OK, so callers refresh their display only then.
 */
using System;
using System.Windows.Forms;

namespace QuickShop
{
    public class CfrmCASScaleInfo : CfrmBaseForm
	{
        private Button btnClose;
        private Button btnOk;
        private Label lblIP;
        public TextBox txtIP;
        private ToolTip ttToolTip;
        private Label lblModel;
        public TextBox txtModel;
        public TextBox txtPort;
        private Label lblPort;
        private System.ComponentModel.IContainer components;
        public CCASScaleInfo ScaleInfo;

        public CfrmCASScaleInfo(CCASScaleInfo ScaleInfo)
		{
			InitializeComponent();

            this.ScaleInfo = ScaleInfo;
            OnCreateForm();
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if ((components != null)) components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(224, 104);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 24);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "İ&ptal";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(144, 104);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(96, 8);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(200, 20);
            this.txtIP.TabIndex = 0;
            // 
            // lblIP
            // 
            this.lblIP.Location = new System.Drawing.Point(8, 8);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(80, 16);
            this.lblIP.TabIndex = 21;
            this.lblIP.Text = "IP Adresi";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(96, 72);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(200, 20);
            this.txtModel.TabIndex = 2;
            this.txtModel.Text = "0";
            this.txtModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(8, 72);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(80, 16);
            this.lblModel.TabIndex = 27;
            this.lblModel.Text = "Model";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(96, 40);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(200, 20);
            this.txtPort.TabIndex = 1;
            this.txtPort.Text = "0";
            this.txtPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(8, 40);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(80, 16);
            this.lblPort.TabIndex = 29;
            this.lblPort.Text = "Port";
            // 
            // CfrmCASScaleInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(306, 137);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblIP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmCASScaleInfo";
            this.Text = "CAS Terazi Bilgisi";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        public static bool Show(CCASScaleInfo ScaleInfo)
        {
            using (CfrmCASScaleInfo frmScaleInfo = new CfrmCASScaleInfo(ScaleInfo))
                return frmScaleInfo.ShowDialog(Framework.Windows.CWindowsHelper.MainForm) == DialogResult.OK;
        }

        /// <summary>
        /// Runs after the object is assigned in the constructor, so the designer defaults of "0"
        /// are replaced by the object's values.
        /// </summary>
        private void OnCreateForm()
        {
            txtIP.Text = ScaleInfo.IP;
            txtPort.Text = ScaleInfo.Port.ToString();
            txtModel.Text = ScaleInfo.Model.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only emptiness after trimming is checked; the address format itself is not
            // validated.
            string IP = txtIP.Text.Trim();
            if (string.IsNullOrEmpty(IP))
            {
                MessageBox.Show(this, "IP adresi boş geçilemez ! (Örneğin; 192.168.1.200)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int Port;
            // Port and model must both parse as int and be nonzero; text such as "abc" or "0"
            // keeps the dialog open.
            if ((!int.TryParse(txtPort.Text.Trim(), out Port)) || (Port == 0))
            {
                MessageBox.Show(this, "Uygun bir port numarası girmeniz gerekiyor ! (Örneğin; 20304)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int Model;
            if ((!int.TryParse(txtModel.Text.Trim(), out Model)) || (Model == 0))
            {
                MessageBox.Show(this, "Uygun bir model numarası girmeniz gerekiyor ! (Örneğin; 5000)", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // All checks passed, so the shared object is changed in one go; a cancel or an early
            // return leaves it untouched.
            ScaleInfo.IP = IP;
            ScaleInfo.Port = Port;
            ScaleInfo.Model = Model;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
