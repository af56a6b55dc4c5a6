/*
 * Lets the user edit a private copy of the external tool list, so nothing reaches the settings
 * until Uygula or Tamam. The list box shows titles. Selecting one loads that tool into the four
 * text boxes. Typing in any box writes all four back into the selected copy. Ekle and Sil change
 * the copy and rebuild the list through FillList, which also restores a selection and reloads the
 * boxes. İptal closes without touching Settings.Tools.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Misc.ExternalTool
{
	/// <summary>
	/// Edits a copy of the tool list; Uygula and Tamam write it into the settings, save them and
	/// call OnApply.
	/// </summary>
	public class CExternalToolsForm : Form
	{
		#region Controls
		private ListBox lstTools;
		private TextBox txtTitle;
		private TextBox txtFileName;
		private TextBox txtArguments;
		private TextBox txtWorkingDirectory;
		private Button btnBrowse;
		private Button btnAdd;
		private Button btnDelete;
		private Button btnApply;
		private Button btnOk;
		private Button btnCancel;
		#endregion Controls

		private CExternalToolSettings Settings;
		private EventHandler OnApply;
		/// <summary>
		/// Working copies made in the constructor, never the objects inside Settings.Tools.
		/// </summary>
		private List<CExternalToolInfo> Tools = new List<CExternalToolInfo>();
		/// <summary>
		/// Raised while the boxes are being filled. Setting txtTitle.Text fires Field_TextChanged
		/// while the other boxes still hold the previous tool, which would copy those old values
		/// into the newly selected tool.
		/// </summary>
		private bool Loading;

		public CExternalToolsForm(CExternalToolSettings Settings, EventHandler OnApply)
		{
			this.Settings = Settings;
			this.OnApply = OnApply;
			InitializeComponent();
			foreach (CExternalToolInfo Tool in Settings.Tools)
				Tools.Add(new CExternalToolInfo() { Title = Tool.Title, FileName = Tool.FileName, Arguments = Tool.Arguments, WorkingDirectory = Tool.WorkingDirectory });
			// With an empty list, Math.Min(0, -1) in FillList gives -1, so nothing is selected.
			FillList(0);
		}

		#region InitializeComponent
		private TextBox AddField(string Caption, int Top)
		{
			Controls.Add(new Label() { Text = Caption, Location = new Point(200, Top + 3), Size = new Size(96, 16) });
			TextBox Box = new TextBox() { Location = new Point(300, Top), Size = new Size(240, 20) };
			Box.TextChanged += new EventHandler(Field_TextChanged);
			Controls.Add(Box);
			return Box;
		}

		private void InitializeComponent()
		{
			lstTools = new ListBox() { Location = new Point(8, 8), Size = new Size(184, 134) };
			txtTitle = AddField("Başlık :", 8);
			txtFileName = AddField("Program :", 34);
			txtArguments = AddField("Parametreler :", 60);
			txtWorkingDirectory = AddField("Çalışma Klasörü :", 86);
			txtFileName.Width = 208;
			btnBrowse = new Button() { Text = "...", Location = new Point(512, 33), Size = new Size(28, 22) };
			btnAdd = new Button() { Text = "Ekle", Location = new Point(8, 148), Size = new Size(88, 23) };
			btnDelete = new Button() { Text = "Sil", Location = new Point(104, 148), Size = new Size(88, 23) };
			btnApply = new Button() { Text = "Uygula", Location = new Point(304, 184), Size = new Size(75, 23) };
			btnOk = new Button() { Text = "Tamam", Location = new Point(385, 184), Size = new Size(75, 23) };
			btnCancel = new Button() { Text = "İptal", Location = new Point(466, 184), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
			lstTools.SelectedIndexChanged += new EventHandler(lstTools_SelectedIndexChanged);
			btnBrowse.Click += new EventHandler(btnBrowse_Click);
			btnAdd.Click += new EventHandler(btnAdd_Click);
			btnDelete.Click += new EventHandler(btnDelete_Click);
			btnApply.Click += new EventHandler(btnApply_Click);
			btnOk.Click += new EventHandler(btnOk_Click);
			Controls.AddRange(new Control[] { lstTools, btnBrowse, btnAdd, btnDelete, btnApply, btnOk, btnCancel });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			ClientSize = new Size(549, 215);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Araç Tanımları";
		}
		#endregion InitializeComponent

		#region List
		private void FillList(int SelectedIndex)
		{
			lstTools.Items.Clear();
			foreach (CExternalToolInfo Tool in Tools)
				lstTools.Items.Add(Tool.Title);
			// Clamps to the last entry. After deleting index 2 of 3 tools, Count is 2 and index 1
			// is selected. An empty list gives -1.
			lstTools.SelectedIndex = Math.Min(SelectedIndex, Tools.Count - 1);
			// Called directly so the boxes and enabled state refresh even when no event fires, for
			// example when the selection stays -1 on an empty list.
			lstTools_SelectedIndexChanged(null, EventArgs.Empty);
		}

		private void lstTools_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With no selection an empty tool is loaded, which blanks the boxes.
			CExternalToolInfo Tool = (lstTools.SelectedIndex == -1) ? new CExternalToolInfo() : Tools[lstTools.SelectedIndex];
			Loading = true;
			txtTitle.Text = Tool.Title;
			txtFileName.Text = Tool.FileName;
			txtArguments.Text = Tool.Arguments;
			txtWorkingDirectory.Text = Tool.WorkingDirectory;
			Loading = false;
			// Sil is enabled only when something is selected, so btnDelete_Click never gets -1.
			txtTitle.Enabled = txtFileName.Enabled = txtArguments.Enabled = txtWorkingDirectory.Enabled = btnBrowse.Enabled = btnDelete.Enabled = lstTools.SelectedIndex != -1;
		}

		private void Field_TextChanged(object sender, EventArgs e)
		{
			int Index = lstTools.SelectedIndex;
			if (Loading || Index == -1)
				return;
			Tools[Index].Title = txtTitle.Text;
			Tools[Index].FileName = txtFileName.Text;
			Tools[Index].Arguments = txtArguments.Text;
			Tools[Index].WorkingDirectory = txtWorkingDirectory.Text;
			// Only titles appear in the list, so only title edits update its entry.
			if (sender == txtTitle)
				lstTools.Items[Index] = txtTitle.Text;
		}
		#endregion List

		#region Buttons
		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog Dialog = new OpenFileDialog() { FileName = txtFileName.Text })
			{
				if (Dialog.ShowDialog(this) == DialogResult.OK)
					txtFileName.Text = Dialog.FileName;
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			Tools.Add(new CExternalToolInfo() { Title = "Yeni Araç" });
			FillList(Tools.Count - 1);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			int Index = lstTools.SelectedIndex;
			Tools.RemoveAt(Index);
			// Selects the entry that moved into the removed slot, or the new last one.
			FillList(Index);
		}

		private void btnApply_Click(object sender, EventArgs e)
		{
			// Replaces the whole list with fresh copies, so later edits in the form stay local
			// until the next Uygula.
			Settings.Tools.Clear();
			foreach (CExternalToolInfo Tool in Tools)
				Settings.Tools.Add(new CExternalToolInfo() { Title = Tool.Title, FileName = Tool.FileName, Arguments = Tool.Arguments, WorkingDirectory = Tool.WorkingDirectory });
			Settings.Save();
			if (OnApply != null)
				OnApply(this, EventArgs.Empty);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// DialogResult is set only after Apply returns. If saving throws, the dialog stays
			// open.
			btnApply_Click(sender, e);
			DialogResult = DialogResult.OK;
		}
		#endregion Buttons
	}
}
