/*
 * A modal find dialog built on CfrmSearch that searches a DataTable and moves its BindingContext
 * position to the matching row. The constructor treats the search info as a CFindInfo, drops items
 * the table lacks and loads the saved options into the controls. Pressing OK stores those options
 * back into the same CFindInfo, searches from the start or just after the current row, and offers
 * one retry from the top. What happens on a match depends on the chosen behaviour: the dialog
 * closes, or the callback runs with the dialog still open.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Framework.Windows.LayoutHandler;

namespace QuickShop
{
	public class CfrmFind : CfrmSearch
	{
		public CheckBox chkFromActiveRecord;
		private ComboBox cmbFindBehaveType;
		private Label lblFindBehaveType;
		private Panel pnlOptions;
		private Panel pnlSplitter;
		private System.ComponentModel.Container components = null;
		public DataTable Table;
		private CallbackWithoutParam OnFind;
		private CFindInfo FindInfo;
		private bool FromBegining;

		public CfrmFind()
		{
		}

		public CfrmFind(BindingContext BindingContext, CSearchInfo SearchInfo, DataTable Table, CallbackWithoutParam OnFind)
		{
			base.InitializeComponent();
			InitializeComponent();
			this.BindingContext = BindingContext;
			this.SearchInfo = SearchInfo;
			this.Table = Table;
			this.OnFind = OnFind;
			// The cast throws if the search info is not a CFindInfo, so callers must pass one.
			FindInfo = (CFindInfo) SearchInfo;
			FindInfo.RemoveNotExistItems(Table);
			OnCreateForm();
			cmbFindBehaveType.Items.AddRange(CLanguageHelper.GetLanguageArray(CDataSearch.FindBehaveTypes, CCommon.LanguageIndex));
			cmbFindBehaveType.SelectedIndex = (int) FindInfo.FindBehaveType;
			// Without a callback the last behaviour option cannot work, so it is removed. If
			// nothing is then selected, or index 2 is still chosen, the selection falls back to
			// index 1.
			if (OnFind == null)
			{
				this.cmbFindBehaveType.Items.RemoveAt(this.cmbFindBehaveType.Items.Count - 1);
				if ((cmbFindBehaveType.SelectedIndex == -1) || (cmbFindBehaveType.SelectedIndex == 2))
				{
					cmbFindBehaveType.SelectedIndex = 1;
				}
			}
			chkFromActiveRecord.Checked = FindInfo.FromActiveRecord;
			btnOk.Click += new EventHandler(btnOk_Click);
			// The form grows by the options panel's height so the bottom-docked panel does not eat
			// into the criteria area. The BringToFront calls set the z-order, which WinForms uses
			// to lay out docked controls.
			this.Height += this.pnlOptions.Height;
			this.pnlButtons.BringToFront();
			this.pnlOptions.BringToFront();
			this.pnlControls.BringToFront();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
            this.chkFromActiveRecord = new System.Windows.Forms.CheckBox();
            this.cmbFindBehaveType = new System.Windows.Forms.ComboBox();
            this.lblFindBehaveType = new System.Windows.Forms.Label();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.pnlSplitter = new System.Windows.Forms.Panel();
            this.pnlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkFromActiveRecord
            // 
            this.chkFromActiveRecord.Location = new System.Drawing.Point(256, 16);
            this.chkFromActiveRecord.Name = "chkFromActiveRecord";
            this.chkFromActiveRecord.Size = new System.Drawing.Size(184, 16);
            this.chkFromActiveRecord.TabIndex = 1;
            this.chkFromActiveRecord.Text = "Aktif Kayıttan Sonrakilerde Ara";
            // 
            // cmbFindBehaveType
            // 
            this.cmbFindBehaveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFindBehaveType.Location = new System.Drawing.Point(80, 16);
            this.cmbFindBehaveType.Name = "cmbFindBehaveType";
            this.cmbFindBehaveType.Size = new System.Drawing.Size(160, 21);
            this.cmbFindBehaveType.TabIndex = 0;
            // 
            // lblFindBehaveType
            // 
            this.lblFindBehaveType.Location = new System.Drawing.Point(8, 16);
            this.lblFindBehaveType.Name = "lblFindBehaveType";
            this.lblFindBehaveType.Size = new System.Drawing.Size(64, 16);
            this.lblFindBehaveType.TabIndex = 9;
            this.lblFindBehaveType.Text = "Bulunca";
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.pnlSplitter);
            this.pnlOptions.Controls.Add(this.chkFromActiveRecord);
            this.pnlOptions.Controls.Add(this.lblFindBehaveType);
            this.pnlOptions.Controls.Add(this.cmbFindBehaveType);
            this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOptions.Location = new System.Drawing.Point(0, 285);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(472, 48);
            this.pnlOptions.TabIndex = 1;
            // 
            // pnlSplitter
            // 
            this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSplitter.Location = new System.Drawing.Point(0, 0);
            this.pnlSplitter.Name = "pnlSplitter";
            this.pnlSplitter.Size = new System.Drawing.Size(472, 4);
            this.pnlSplitter.TabIndex = 40;
            // 
            // CfrmFind
            // 
            this.ClientSize = new System.Drawing.Size(472, 333);
            this.Controls.Add(this.pnlOptions);
            this.Name = "CfrmFind";
            this.Text = "Ara";
            this.pnlOptions.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		public static bool ShowFind(BindingContext BindingContext, CSearchInfo SearchInfo, DataTable Table, CallbackWithoutParam OnFind)
		{
			using (CfrmFind frmFind = new CfrmFind(BindingContext, SearchInfo, Table, OnFind))
			{
				return frmFind.ShowDialog(Framework.Windows.CWindowsHelper.MainForm) == DialogResult.OK;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			bool Checked = false;
			// At least one criterion checkbox must be ticked. Otherwise a message is shown and the
			// dialog stays open.
			for (int i=0; i<CheckBoxControls.Count; i++)
			{
				if (((CheckBox) CheckBoxControls[i]).Checked)
				{
					Checked = true;
					break;
				}
			}
			if (!Checked)
			{
				MessageBox.Show(this, "En az bir alanı seçmelisiniz !", this.Text);
				return;
			}
			FindInfo.FindBehaveType = (CFindBehaveType) cmbFindBehaveType.SelectedIndex;
			FindInfo.FromActiveRecord = chkFromActiveRecord.Checked;
			int StartIndex = 0;
			// When searching after the active record, the search starts one past the current
			// position (position 4 starts at 5). During a retry from the top it starts at 0.
			if (chkFromActiveRecord.Checked && !FromBegining)
			{
				StartIndex = BindingContext[Table].Position + 1;
			}
			int RecNo;
			try
			{
				RecNo = FindInfo.Search(Table, StartIndex);

				// -1 from Search means no match from StartIndex onward.
				if (RecNo == -1)
				{
					if (!FromBegining)
					{
						// On Yes the flag is set and the handler runs again, so that nested pass
						// searches from 0 and does its own positioning. The outer call then
						// returns.
						if (MessageBox.Show(this, "Aradığınız kayıt bulunamadı, baştan aramak ister misiniz ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							FromBegining = true;
							btnOk_Click(null, null);
							return;
						}
					}
					else
					{
						MessageBox.Show(this, "Aradığınız kayıt bulunamadı !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return;
				}
			}
			finally
			{
				// The flag is reset after every pass, nested ones included, so the next OK press
				// again honours the checkbox.
				FromBegining = false;
			}
			BindingContext[Table].Position = RecNo;
			// Stop closes with OK. Edit calls the callback and keeps the dialog open, and any
			// other behaviour just leaves the found row current.
			if (FindInfo.FindBehaveType == CFindBehaveType.Stop)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else if (FindInfo.FindBehaveType == CFindBehaveType.Edit)
			{	
				if (OnFind != null)
				{
					OnFind();
				}
			}
		}
	}
}
