using System;
using System.Windows.Forms;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// A message box that only a mouse click on its button closes: every key is swallowed, so a
	/// key typed on the sell screen cannot dismiss an error unread.
	/// </summary>
	public class CfrmMessageBox : CfrmBaseForm
	{
		#region Fields

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button btnOk;
		private System.ComponentModel.Container components = null;

		#endregion Fields

		#region Constructors

		public CfrmMessageBox(string Message, string Caption)
		{
			InitializeComponent();
			SetLanguage();

			lblMessage.Text = Message;
			Text = Caption;
			// The box grows to the message's lines with its button below them, sized again now
			// that it has its caption: Mono sized it while it had none (no control box, no text
			// yet) and takes the caption out of that size, and it draws the font larger.
			lblMessage.Height = Math.Max(lblMessage.Height, TextRenderer.MeasureText(Message, lblMessage.Font, new System.Drawing.Size(lblMessage.Width, 0), TextFormatFlags.WordBreak).Height);
			btnOk.Top = lblMessage.Bottom + 8;
			ClientSize = new System.Drawing.Size(424, btnOk.Bottom + 7);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion Constructors

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblMessage.Location = new System.Drawing.Point(8, 8);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(408, 104);
			this.lblMessage.TabIndex = 0;
			// 
			// btnOk
			// 
			this.btnOk.TabStop = false;
			this.btnOk.Location = new System.Drawing.Point(160, 120);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(104, 32);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// CfrmMessageBox
			// 
			this.ControlBox = false;
			this.ClientSize = new System.Drawing.Size(424, 159);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmMessageBox";
			this.Text = "Uyarı";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Windows Form Designer generated code

		#region Methods

		public override void SetLanguage()
		{
			base.SetLanguage();
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
		}

		public static void Show(string Message, string Caption)
		{
			using (CfrmMessageBox Dialog = new CfrmMessageBox(Message, Caption))
			{
				Dialog.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return true;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		#endregion Methods
	}
}
