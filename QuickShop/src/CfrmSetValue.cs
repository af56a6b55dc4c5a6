/*
 * Shows a modal dialog that asks the user for one line of text. The constructor builds the
 * controls and applies the language texts through SetLanguage. It then puts the caller's caption,
 * prompt, starting text and length limit on top of them. OK copies the text box into the public
 * Value field and closes the dialog with DialogResult.OK. Cancel closes the dialog and leaves
 * Value unchanged. Enter and Escape trigger the same handlers through AcceptButton and
 * CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Framework.Data;
using Framework.Data.Sql;
using Framework.Globalization;
using Framework.Misc;
using Framework.Serialization;
using Framework.Utils;
using Framework.Win32;
using Framework.Windows;
using Framework.Windows.DevExpress;
using Framework.Cryptography;
using Framework.Drawing;
using Framework.IO;
using Framework.License.Generic;
using Framework.License.Windows;
using Framework.Data.Windows.DatabaseManager.Library;
using Framework.Exception.Windows;
using Framework.Messenger.Windows;

namespace QuickShop
{
	public class CfrmSetValue : CfrmBaseForm
	{
		private Button btnCancel;
		private Button btnOk;
		public TextBox txtValue;
		private Label lblValue;
		private System.ComponentModel.Container components;
		/// <summary>
		/// Holds the confirmed text, which the caller reads after the dialog closes.
		/// </summary>
		public string Value;

		public CfrmSetValue(string Caption, string Explanation, string Value, int MaxLength)
		{
			InitializeComponent();

			SetLanguage();

			// Set after SetLanguage so the caller's caption, prompt and starting text replace the
			// designer's and the language's defaults.
			this.Value = Value;
			this.Text = Caption;
			lblValue.Text = Explanation;
			// TextBox rejects a negative MaxLength with ArgumentOutOfRangeException.
			txtValue.MaxLength = MaxLength;
			txtValue.Text = Value;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.txtValue = new System.Windows.Forms.TextBox();
			this.lblValue = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtValue
			// 
			this.txtValue.Location = new System.Drawing.Point(128, 8);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new System.Drawing.Size(256, 20);
			this.txtValue.TabIndex = 0;
			this.txtValue.Text = "";
			// 
			// lblValue
			// 
			this.lblValue.Location = new System.Drawing.Point(8, 8);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new System.Drawing.Size(112, 16);
			this.lblValue.TabIndex = 84;
			this.lblValue.Text = "Değer";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(312, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(232, 40);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// CfrmSetValue
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(394, 71);
			this.Controls.Add(this.txtValue);
			this.Controls.Add(this.lblValue);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmSetValue";
			this.Text = "Değer Girişi";
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			int i = 0;

			// i walks CRegional.SetValue in order: entry 0 is the window caption, entry 1 the
			// prompt label.
			CCommon.SetObjectText(this, CRegional.SetValue[i++]);

			CCommon.SetObjectText(lblValue, CRegional.SetValue[i++]);

			// CommonButtons entries 0 and 1 are the shared OK and Cancel captions.
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}


		private void btnOk_Click(object sender, EventArgs e)
		{
			// Value changes only here, so after Cancel the caller still reads the value it passed
			// in.
			Value = txtValue.Text;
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
