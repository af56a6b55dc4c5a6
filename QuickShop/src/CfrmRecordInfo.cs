/*
 * Shows the audit details of the current row of a DataTable: its RowID, when and by whom it was
 * created, and when and by whom it was last changed. Show returns early for an empty view.
 * Otherwise it builds the dialog, whose constructor stores the caller's BindingContext and table
 * and then calls OnCreateForm. OnCreateForm finds the current row from that context's position and
 * reads its fields from DefaultView. It looks up both user names through the main connection and
 * fills the read-only controls.
 */
namespace QuickShop
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using Framework;
	using Framework.Windows;

	/// <summary>
	/// Kaydýn bilgilerinin gösterildiði form
	/// </summary>
	public class CfrmRecordInfo : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnClose;
		public System.Windows.Forms.TextBox txtRowEditUserName;
		private System.Windows.Forms.Label lblRowEditUserName;
		private System.Windows.Forms.Label lblRowEditDateTime;
		private System.Windows.Forms.DateTimePicker dtpRowEditDateTime;
		public System.Windows.Forms.TextBox txtRowAddUserName;
		public System.Windows.Forms.TextBox txtRowID;
		private System.Windows.Forms.Label lblRowAddUserName;
		private System.Windows.Forms.Label lblRowAddDateTime;
		private System.Windows.Forms.DateTimePicker dtpRowAddDateTime;
		private System.Windows.Forms.Label lblRowID;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Rows are read through DefaultView, so the binding position refers to the view's sorted
		/// and filtered order, not to Table.Rows.
		/// </summary>
		private System.Data.DataTable Table;

		/// <summary>
		/// Yapýcý
		/// </summary>
		public CfrmRecordInfo(System.Windows.Forms.BindingContext BindingContext, System.Data.DataTable Table)
		{
			InitializeComponent();

			// Using the caller's context makes Position match the row selected on the calling
			// form; a fresh context would report position 0.
			this.BindingContext = BindingContext;
			this.Table = Table;

			// Must come after both assignments above, since it reads BindingContext and Table.
			OnCreateForm();
		}
	
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form kodlarý

		private void InitializeComponent()
		{
			this.btnClose = new System.Windows.Forms.Button();
			this.txtRowEditUserName = new System.Windows.Forms.TextBox();
			this.lblRowEditUserName = new System.Windows.Forms.Label();
			this.lblRowEditDateTime = new System.Windows.Forms.Label();
			this.dtpRowEditDateTime = new System.Windows.Forms.DateTimePicker();
			this.txtRowAddUserName = new System.Windows.Forms.TextBox();
			this.txtRowID = new System.Windows.Forms.TextBox();
			this.lblRowAddUserName = new System.Windows.Forms.Label();
			this.lblRowAddDateTime = new System.Windows.Forms.Label();
			this.dtpRowAddDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblRowID = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(280, 168);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "&Kapat";
			CCommon.SetObjectText(this.btnClose,CRegional.CommonButtons[1]);

			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// txtRowEditUserName
			// 
			this.txtRowEditUserName.Location = new System.Drawing.Point(152, 136);
			this.txtRowEditUserName.Name = "txtRowEditUserName";
			this.txtRowEditUserName.ReadOnly = true;
			this.txtRowEditUserName.Size = new System.Drawing.Size(200, 20);
			this.txtRowEditUserName.TabIndex = 4;
			this.txtRowEditUserName.Text = "";
			// 
			// lblRowEditUserName
			// 
			this.lblRowEditUserName.Location = new System.Drawing.Point(8, 136);
			this.lblRowEditUserName.Name = "lblRowEditUserName";
			this.lblRowEditUserName.Size = new System.Drawing.Size(136, 16);
			this.lblRowEditUserName.TabIndex = 97;
			this.lblRowEditUserName.Text = "Değiştiren Kullanıcı";
			// 
			// lblRowEditDateTime
			// 
			this.lblRowEditDateTime.Location = new System.Drawing.Point(8, 104);
			this.lblRowEditDateTime.Name = "lblRowEditDateTime";
			this.lblRowEditDateTime.Size = new System.Drawing.Size(136, 16);
			this.lblRowEditDateTime.TabIndex = 96;
			this.lblRowEditDateTime.Text = "Değiştime Tarihi / Saati";
			// 
			// dtpRowEditDateTime
			// 
			this.dtpRowEditDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpRowEditDateTime.Enabled = false;
			this.dtpRowEditDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpRowEditDateTime.Location = new System.Drawing.Point(152, 104);
			this.dtpRowEditDateTime.Name = "dtpRowEditDateTime";
			this.dtpRowEditDateTime.TabIndex = 3;
			// 
			// txtRowAddUserName
			// 
			this.txtRowAddUserName.Location = new System.Drawing.Point(152, 72);
			this.txtRowAddUserName.Name = "txtRowAddUserName";
			this.txtRowAddUserName.ReadOnly = true;
			this.txtRowAddUserName.Size = new System.Drawing.Size(200, 20);
			this.txtRowAddUserName.TabIndex = 2;
			this.txtRowAddUserName.Text = "";
			// 
			// txtRowID
			// 
			this.txtRowID.Location = new System.Drawing.Point(152, 8);
			this.txtRowID.Name = "txtRowID";
			this.txtRowID.ReadOnly = true;
			this.txtRowID.Size = new System.Drawing.Size(200, 20);
			this.txtRowID.TabIndex = 0;
			this.txtRowID.Text = "";
			this.txtRowID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblRowAddUserName
			// 
			this.lblRowAddUserName.Location = new System.Drawing.Point(8, 72);
			this.lblRowAddUserName.Name = "lblRowAddUserName";
			this.lblRowAddUserName.Size = new System.Drawing.Size(136, 16);
			this.lblRowAddUserName.TabIndex = 95;
			this.lblRowAddUserName.Text = "Oluşturan Kullanıcı";
			// 
			// lblRowAddDateTime
			// 
			this.lblRowAddDateTime.Location = new System.Drawing.Point(8, 40);
			this.lblRowAddDateTime.Name = "lblRowAddDateTime";
			this.lblRowAddDateTime.Size = new System.Drawing.Size(136, 16);
			this.lblRowAddDateTime.TabIndex = 94;
			this.lblRowAddDateTime.Text = "Oluşturma Tarihi / Saati";
			// 
			// dtpRowAddDateTime
			// 
			this.dtpRowAddDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpRowAddDateTime.Enabled = false;
			this.dtpRowAddDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpRowAddDateTime.Location = new System.Drawing.Point(152, 40);
			this.dtpRowAddDateTime.Name = "dtpRowAddDateTime";
			this.dtpRowAddDateTime.TabIndex = 1;
			// 
			// lblRowID
			// 
			this.lblRowID.Location = new System.Drawing.Point(8, 8);
			this.lblRowID.Name = "lblRowID";
			this.lblRowID.Size = new System.Drawing.Size(136, 16);
			this.lblRowID.TabIndex = 93;
			this.lblRowID.Text = "ID\'si";
			// 
			// CfrmRecordInfo
			// 
			this.AcceptButton = this.btnClose;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(362, 199);
			this.Controls.Add(this.txtRowEditUserName);
			this.Controls.Add(this.txtRowAddUserName);
			this.Controls.Add(this.txtRowID);
			this.Controls.Add(this.lblRowEditUserName);
			this.Controls.Add(this.lblRowEditDateTime);
			this.Controls.Add(this.dtpRowEditDateTime);
			this.Controls.Add(this.lblRowAddUserName);
			this.Controls.Add(this.lblRowAddDateTime);
			this.Controls.Add(this.dtpRowAddDateTime);
			this.Controls.Add(this.lblRowID);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmRecordInfo";
			this.Text = "Kayıt Bilgisi";
			this.ResumeLayout(false);

		}
		#endregion

		#region Functions

		/// <summary>
		/// Formu gösterir
		/// </summary>
		public static void Show(System.Windows.Forms.BindingContext BindingContext, System.Data.DataTable Table)
		{
			// With no rows there is no current row, and DefaultView[Position] would throw, so no
			// dialog is shown.
			if (Table.DefaultView.Count == 0) return;
			using (	CfrmRecordInfo Form = new CfrmRecordInfo(BindingContext, Table))
			{
				Form.ShowDialog(CWindowsHelper.MainForm);
			}
		}
		#endregion

		#region Override Metodlar

		/// <summary>
		/// Dil deðiþtiðinde bu metod çaðýrýlýr
		/// Tüm dil deðiþtirme iþlemleri bu metod yazýlarak yapýlýr
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			int i = 0;

			// RecordInfo entries 0 to 5 map in order to the caption and the five labels, so
			// changing the order of these calls changes which text lands where.
			CCommon.SetObjectText(this, CRegional.RecordInfo[i++]);
			CCommon.SetObjectText(lblRowID, CRegional.RecordInfo[i++]);
			CCommon.SetObjectText(lblRowAddDateTime, CRegional.RecordInfo[i++]);
			CCommon.SetObjectText(lblRowAddUserName, CRegional.RecordInfo[i++]);
			CCommon.SetObjectText(lblRowEditDateTime, CRegional.RecordInfo[i++]);
			CCommon.SetObjectText(lblRowEditUserName, CRegional.RecordInfo[i++]);
			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[3]);
		}
		#endregion	
		#region Methods

		/// <summary>
		/// Formun ilk konumlandýrýlmasý
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();

			int Position = this.BindingContext[Table].Position;

			int		RowID			= 0;
			DateTime	RowAddDateTime	= DateTime.Now;
			int		RowAddUserNo	= 0;
			string	RowAddUserName	= "";

			DateTime	RowEditDateTime		= DateTime.Now;
			int		RowEditUserNo		= 0;
			string	RowEditUserName		= "";

			// Alanlar
			RowID			= (int)Table.DefaultView[Position]["RowID"];
			// Direct casts: a DBNull in any of these columns throws InvalidCastException.
			RowAddUserNo	= (int)Table.DefaultView[Position]["RowAddUserNo"];
			RowAddDateTime	= (DateTime)Table.DefaultView[Position]["RowAddDateTime"];
			RowEditUserNo	= (int)Table.DefaultView[Position]["RowEditUserNo"];
			RowEditDateTime	= (DateTime)Table.DefaultView[Position]["RowEditDateTime"];

			OleDbCommand Command = new OleDbCommand("", CCommon.GetMainConnection());

			// A user number of 0 skips the lookup and leaves the name empty.
			if (RowAddUserNo != 0)
			{
				Command.CommandText = CfrmUsers.GetQuery("UserNo = " + RowAddUserNo);
				OleDbDataReader Reader = Command.ExecuteReader();
				if (Reader.Read())
				{
					// With both parts empty the result is " ", which trims to empty and falls back
					// to UserName_.
					RowAddUserName = (string)Reader["Name"] + " " + (string)Reader["Surname"];
					if (string.IsNullOrEmpty(RowAddUserName.Trim())) RowAddUserName = (string)Reader["UserName_"];
				}
				// Closed before the same command is reused for the editor lookup.
				Reader.Close();
			}

			if (RowEditUserNo != 0)
			{
				Command.CommandText = CfrmUsers.GetQuery("UserNo = " + RowEditUserNo);
				OleDbDataReader Reader = Command.ExecuteReader();
				if (Reader.Read())
				{
					RowEditUserName = (string)Reader["Name"] + " " + (string)Reader["Surname"];
					if (string.IsNullOrEmpty(RowEditUserName.Trim())) RowEditUserName = (string)Reader["UserName_"];
				}
				Reader.Close();
			}

			Command.Dispose();
			txtRowID.Text			= RowID.ToString();
			dtpRowAddDateTime.Value	= RowAddDateTime;
			txtRowAddUserName.Text	= RowAddUserName;
			dtpRowEditDateTime.Value	= RowEditDateTime;
			txtRowEditUserName.Text	= RowEditUserName;
		}
		#endregion

		#region Events

		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			// Matches btnClose's DialogResult and CancelButton, so closing by button or Esc gives
			// Cancel.
			DialogResult	= DialogResult.Cancel;
			Close();
		}
		#endregion
	}
}
