/*
 * Lets the user pick one of the given file paths from a list that shows only their file names, and
 * returns the full path of the pick. The constructor stores the paths before OnCreateForm fills
 * the list, so list index i always matches FileNames[i]. btnOk_Click uses that match to map the
 * selection back to a full path. A double-click on the list runs the same handler as OK, and
 * Cancel makes Show return null.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// Lists the exported files waiting in the file control directory by name; the chosen one is
	/// handed to the data import.
	/// </summary>
	public class CfrmChooseExportedFile : CfrmBaseForm
	{
		private Label lblFileNames;
		private ListBox lstFileNames;
		private Button btnOk;
		private Button btnCancel;
		private System.ComponentModel.Container components = null;

		private string[] FileNames;
		public string FileName;

		public CfrmChooseExportedFile(string[] FileNames)
		{
			InitializeComponent();
			// Must come before OnCreateForm, which reads FileNames to fill the list.
			this.FileNames = FileNames;
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblFileNames = new System.Windows.Forms.Label();
			this.lstFileNames = new System.Windows.Forms.ListBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblFileNames
			// 
			this.lblFileNames.Location = new System.Drawing.Point(8, 8);
			this.lblFileNames.Name = "lblFileNames";
			this.lblFileNames.Size = new System.Drawing.Size(376, 32);
			this.lblFileNames.TabIndex = 0;
			this.lblFileNames.Text = "İçeri aktarılmayı bekleyen dosyalar var. Aktarmak istediğiniz dosyayı seçiniz.";
			// 
			// lstFileNames
			// 
			this.lstFileNames.Location = new System.Drawing.Point(8, 40);
			this.lstFileNames.Name = "lstFileNames";
			this.lstFileNames.Size = new System.Drawing.Size(376, 160);
			this.lstFileNames.TabIndex = 1;
			this.lstFileNames.DoubleClick += new System.EventHandler(this.btnOk_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(232, 208);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(312, 208);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "İ&ptal";
			// 
			// CfrmChooseExportedFile
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 240);
			this.Controls.Add(this.lblFileNames);
			this.Controls.Add(this.lstFileNames);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmChooseExportedFile";
			this.Text = "Aktarılacak Dosya Seçimi";
			this.ResumeLayout(false);
		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();
			for (int i = 0; i < FileNames.Length; i++)
			{
				// Only the name part is shown, so "C:\Exp\a.txt" appears as "a.txt", while the
				// full path stays in FileNames.
				lstFileNames.Items.Add(Path.GetFileName(FileNames[i]));
			}
			// Needs at least one file name; the first file starts selected, so Enter or OK picks
			// it at once.
			lstFileNames.SelectedIndex = 0;
		}

		/// <summary>
		/// Returns the full name of the chosen file, or null when the dialog is cancelled.
		/// </summary>
		public static string Show(string[] FileNames)
		{
			using (CfrmChooseExportedFile Form = new CfrmChooseExportedFile(FileNames))
			{
				if (Form.ShowDialog(CWindowsHelper.MainForm) != DialogResult.OK)
				{
					return null;
				}
				return Form.FileName;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// A double-click on the list with no selection does nothing.
			if (lstFileNames.SelectedIndex == -1)
			{
				return;
			}
			// The list index maps back to the full path, not the displayed name.
			FileName = FileNames[lstFileNames.SelectedIndex];
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
