/*
 * A modal dialog for adding or editing one row of a detail table whose editable value is a current
 * account, picked by number or by name. The form shares the caller's BindingContext, so the row it
 * edits is the table's current position; the constructor can first append a new row, and then
 * OnCreateForm binds both combo boxes to the CurrentNo column. OK and New both reject an account
 * that another row already holds and copy the account name into the row. Closing commits the edit
 * after OK and cancels it otherwise. Show builds the form, runs it modally and reports whether OK
 * was chosen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows;

namespace QuickShop
{
	public class CfrmAutomaticReportSendDefinitionDetailInfo : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.Button btnChooseCurrent;
		private System.Windows.Forms.Button btnCurrents;
		public System.Windows.Forms.ComboBox cmbCurrentNo;
		public System.Windows.Forms.ComboBox cmbCurrentName;
		private System.Windows.Forms.Label lblCurrentNo;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private DataTable Table;
		private OleDbDataAdapter daCurrents;
		private DataTable dtCurrents;

		/// <summary>
		/// The DataRow behind the current binding position. It is refreshed whenever NewRecord adds
		/// a row; ControlValues reads its CurrentNo and SetDisplayFieldValues writes its
		/// CurrentName.
		/// </summary>
		private DataRow Row;

		public CfrmAutomaticReportSendDefinitionDetailInfo(
			System.Windows.Forms.BindingContext BindingContext,
			DataTable Table,
			OleDbDataAdapter daCurrents,
			DataTable dtCurrents,
			bool NewRecord)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Using the caller's BindingContext makes this form edit the same current position the
			// caller shows, instead of a private copy.
			this.BindingContext = BindingContext;
			this.Table = Table;

			this.daCurrents = daCurrents;
			this.dtCurrents = dtCurrents;

			if (NewRecord)
			{
				this.NewRecord();
			} /* if(NewRecord) */

			OnCreateForm();
		} /* CfrmAutomaticReportSendDefinitionDetailInfo(...) */

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				} /* if() */
			} /*  if(disposing) */

			base.Dispose(disposing);
		} /* Dispose(...) */

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			btnCancel = new System.Windows.Forms.Button();
			btnOk = new System.Windows.Forms.Button();
			btnNew = new System.Windows.Forms.Button();
			ttToolTip = new System.Windows.Forms.ToolTip(components);
			btnChooseCurrent = new System.Windows.Forms.Button();
			btnCurrents = new System.Windows.Forms.Button();
			cmbCurrentNo = new System.Windows.Forms.ComboBox();
			cmbCurrentName = new System.Windows.Forms.ComboBox();
			lblCurrentNo = new System.Windows.Forms.Label();
			SuspendLayout();
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(416, 40);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(72, 24);
			btnCancel.TabIndex = 6;
			btnCancel.Text = "İ&ptal";
			btnCancel.Click += new System.EventHandler(btnCancel_Click);
			// 
			// btnOk
			// 
			btnOk.Location = new System.Drawing.Point(336, 40);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(72, 24);
			btnOk.TabIndex = 5;
			btnOk.Text = "&Tamam";
			btnOk.Click += new System.EventHandler(btnOk_Click);
			// 
			// btnNew
			// 
			btnNew.Location = new System.Drawing.Point(8, 40);
			btnNew.Name = "btnNew";
			btnNew.Size = new System.Drawing.Size(72, 24);
			btnNew.TabIndex = 4;
			btnNew.Text = "&Yeni";
			btnNew.Click += new System.EventHandler(btnNew_Click);
			// 
			// btnChooseCurrent
			// 
			btnChooseCurrent.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			btnChooseCurrent.Location = new System.Drawing.Point(440, 8);
			btnChooseCurrent.Name = "btnChooseCurrent";
			btnChooseCurrent.Size = new System.Drawing.Size(24, 24);
			btnChooseCurrent.TabIndex = 2;
			btnChooseCurrent.Text = "ò";
			ttToolTip.SetToolTip(btnChooseCurrent, "Cari Hesabı Seç (Ctrl + M)");
			btnChooseCurrent.Click += new System.EventHandler(btnChooseCurrent_Click);
			// 
			// btnCurrents
			// 
			btnCurrents.Location = new System.Drawing.Point(464, 8);
			btnCurrents.Name = "btnCurrents";
			btnCurrents.Size = new System.Drawing.Size(24, 24);
			btnCurrents.TabIndex = 3;
			btnCurrents.Text = "...";
			ttToolTip.SetToolTip(btnCurrents, "Cari Hesaplar");
			btnCurrents.Click += new System.EventHandler(btnCurrents_Click);
			// 
			// cmbCurrentNo
			// 
			cmbCurrentNo.Location = new System.Drawing.Point(184, 8);
			cmbCurrentNo.Name = "cmbCurrentNo";
			cmbCurrentNo.Size = new System.Drawing.Size(56, 21);
			cmbCurrentNo.TabIndex = 0;
			// 
			// cmbCurrentName
			// 
			cmbCurrentName.Location = new System.Drawing.Point(248, 8);
			cmbCurrentName.Name = "cmbCurrentName";
			cmbCurrentName.Size = new System.Drawing.Size(184, 21);
			cmbCurrentName.TabIndex = 1;
			// 
			// lblCurrentNo
			// 
			lblCurrentNo.Location = new System.Drawing.Point(8, 8);
			lblCurrentNo.Name = "lblCurrentNo";
			lblCurrentNo.Size = new System.Drawing.Size(168, 16);
			lblCurrentNo.TabIndex = 72;
			lblCurrentNo.Text = "C/H No / Adı";
			// 
			// CfrmAutomaticReportSendDefinitionDetailInfo
			// 
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(497, 72);
			Controls.Add(btnChooseCurrent);
			Controls.Add(btnCurrents);
			Controls.Add(cmbCurrentNo);
			Controls.Add(cmbCurrentName);
			Controls.Add(lblCurrentNo);
			Controls.Add(btnNew);
			Controls.Add(btnCancel);
			Controls.Add(btnOk);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "CfrmAutomaticReportSendDefinitionDetailInfo";
			Text = "Otomatik Rapor Gönderim Tanımı Detay Bilgisi";
			ResumeLayout(false);
		} /* InitializeComponent() */
		#endregion

		#region Language Functions

		public override void SetLanguage()
		{
			base.SetLanguage();

			// Form Buttons

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		} /* SetLanguage() */

		#endregion /* Language Functions */

		public static bool Show(
			System.Windows.Forms.BindingContext BindingContext,
			DataTable Table,
			OleDbDataAdapter daCurrents,
			DataTable dtCurrents,
			bool NewRecord)
		{
			using (CfrmAutomaticReportSendDefinitionDetailInfo frmAutomaticReportSendDefinitionDetailInfo = new CfrmAutomaticReportSendDefinitionDetailInfo(
				BindingContext, Table, daCurrents, dtCurrents, NewRecord))
			{
				return frmAutomaticReportSendDefinitionDetailInfo.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK;
			}
		} /* Show(...) */

		/// <summary>
		/// Binds both combo boxes to the currents list with CurrentNo as the value, then binds each
		/// SelectedValue to the detail table's CurrentNo. Choosing by number or by name therefore
		/// writes the same column and keeps the two boxes in step.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();

			cmbCurrentNo.DataSource = dtCurrents;
			cmbCurrentNo.ValueMember = "CurrentNo";
			cmbCurrentNo.DisplayMember = "CurrentNo";
			cmbCurrentName.DataSource = dtCurrents;
			cmbCurrentName.ValueMember = "CurrentNo";
			cmbCurrentName.DisplayMember = "CurrentName";

			CBinding.SetDataBinding(cmbCurrentNo, "SelectedValue", Table, "CurrentNo");
			CBinding.SetDataBinding(cmbCurrentName, "SelectedValue", Table, "CurrentNo");

			// Row is taken after binding, so it points at the record now being edited, whether
			// that is an existing row or the one NewRecord added.
			Row = (this.BindingContext[Table].Current as DataRowView).Row;

			// Both account lookup buttons require read rights on currents; OnKeyDown checks
			// Enabled, so the Ctrl+M shortcut obeys the same rule.
			btnChooseCurrent.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
			btnCurrents.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
		} /* OnCreateForm(...) */

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);

			// The edit is committed or rolled back here, so every way of closing the form,
			// including Escape or the window's close box, settles the pending edit.
			if (DialogResult == DialogResult.OK)
			{
				AcceptEdit();
			} /*  if(DialogResult == DialogResult.OK) */
			else
			{
				this.BindingContext[Table].CancelCurrentEdit();
			} /*  if(DialogResult == DialogResult.OK) */
		} /* OnClosed(...) */

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Sadece kontrol tuşu ile girilecek kestirme tuşları
			base.OnKeyDown (e);

			if (e.Control)
			{
				if (e.KeyCode == Keys.M
					&& btnChooseCurrent.Enabled)
				{
					btnChooseCurrent.PerformClick();
				} /*  if(e.KeyCode == Keys.M) */
			} /*  if(e.Control) */
		} /* OnKeyDown(...) */

		private bool ControlValues()
		{
			// Looks up this row's CurrentNo in the detail table; -1 means no match, and a match at
			// the edited position is the row itself. For example, if the search finds account 15
			// at position 0 while position 2 is being edited, the check fails and the warning is
			// shown.
			int Index = CDataSearch.Search(Table, CTableInfos.AutomaticReportSendDefinitionsDetail["CurrentNo"], Row["CurrentNo"]);

			if (Index != this.BindingContext[Table].Position
				&& Index != -1)
			{
				MessageBox.Show(this, "Bu cari hesap zaten var !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cmbCurrentNo.Focus();

				return false;
			} /* if(Index != this.BindingContext[Table].Position */

			return true;
		} /* ControlValues() */

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (ControlValues())
			{
				// The name is copied before closing, so the stored display column agrees with the
				// chosen CurrentNo.
				SetDisplayFieldValues();

				DialogResult = DialogResult.OK;
				Close();
			} /* if(ControlValues()) */
		} /* btnOk_Click(...) */

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		} /* btnCancel_Click(...) */

		private void SetOrderNo()
		{
			// Sets the column default so the next added row gets one more than the largest
			// OrderNo; with existing values 1, 2 and 5, the new row gets 6.
			Table.Columns["OrderNo"].DefaultValue =
				CDataSearch.GetMaxValue(Table, "OrderNo") + 1;
		}

		public void AcceptEdit()
		{
			this.BindingContext[Table].EndCurrentEdit();
		} /* AcceptEdit() */

		private void NewRecord()
		{
			// The current edit is committed first so the previous row keeps its values. SetOrderNo
			// must run before AddNew because column defaults are applied when the row is created.
			AcceptEdit();

			SetOrderNo();
			
			this.BindingContext[Table].AddNew();
			Row = (this.BindingContext[Table].Current as DataRowView).Row;
			cmbCurrentNo.Focus();
		} /* NewRecord() */

		private void btnNew_Click(object sender, EventArgs e)
		{
			// Applies the same checks as OK, so each finished row is validated and named before
			// another row is started.
			if (ControlValues())
			{
				SetDisplayFieldValues();

				NewRecord();
			} /*  if(ControlValues()) */
		} /* btnNew_Click(...) */

		private void btnChooseCurrent_Click(object sender, EventArgs e)
		{
			int CurrentNo;

			// A zero from the chooser means nothing was chosen. Otherwise the choice is pushed
			// into the number box, and ValidateChildren makes the binding write it to the row.
			if ((CurrentNo = CfrmChooseCurrent.Show()) != 0)
			{
				cmbCurrentNo.SelectedValue = CurrentNo;

				this.ValidateChildren();
			} /*  if((CurrentNo = CfrmChooseCurrent.Show()) != 0) */
		} /* btnChooseCurrent_Click(...) */

		private void btnCurrents_Click(object sender, EventArgs e)
		{
			// Table and the currents adapter and table are passed by ref, so if the helper
			// replaces them, this form keeps the new references.
			CCommon.ShowAndSetCurrentsDataBindings(this, ref Table, ref daCurrents, ref dtCurrents, cmbCurrentNo, cmbCurrentName, true, "CurrentNo");
		} /* btnCurrents_Click(...) */

		public void SetDisplayFieldValues()
		{
			// Both combo boxes use dtCurrents as their data source through this form's
			// BindingContext, so selecting an account moves this currency manager; its current row
			// supplies the chosen account's name.
			DataRowView drowCurrent = this.BindingContext[dtCurrents].Current as DataRowView;

			Row["CurrentName"] = drowCurrent["CurrentName"];
		} /* SetDisplayFieldValues() */
	} /* CfrmAutomaticReportSendDefinitionDetailInfo */
} /*  namespace(s) */
