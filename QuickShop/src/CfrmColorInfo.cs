/*
 * A dialog for entering or editing one color record (number, name, color and note) in a table the
 * caller supplies. The caller passes its binding context, data adapter and table, so the dialog's
 * controls bind to the row that is current in that shared context, which may be a row the caller
 * has just added. OK first checks that the name is filled in and passes a duplicate search, then
 * closes; the data is saved in OnClosed and may also be copied to other branches. Any other close
 * cancels the pending edit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmColorInfo.
	/// </summary>
	public class CfrmColorInfo : CfrmBaseForm
	{
		private Button btnCancel;
		private Button btnOk;
		public TextBox txtColorName;
		private Label lblColorName;
		public TextBox txtColorNo;
		private Label lblColorNo;
		private Button btnColor;
		private ColorDialog cdColorDialog;
		private Label lblColor;
		public TextBox txtMessage;
		private Label lblMessage;
		private System.ComponentModel.Container components = null;

		 // Editing with other form
		private OleDbDataAdapter DataAdapter;
		private DataTable Table;
		private DataRow Row;
		/// <summary>
		/// Set only in btnOk_Click, just before closing with OK, and read in OnClosed.
		/// </summary>
		private bool UpdateOtherBranches;

		public CfrmColorInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
		{
			InitializeComponent();

			// Editing with other form
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;

			// Must run after InitializeComponent, because it binds the controls that method
			// creates.
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtColorName = new System.Windows.Forms.TextBox();
			this.lblColorName = new System.Windows.Forms.Label();
			this.txtColorNo = new System.Windows.Forms.TextBox();
			this.lblColorNo = new System.Windows.Forms.Label();
			this.btnColor = new System.Windows.Forms.Button();
			this.cdColorDialog = new System.Windows.Forms.ColorDialog();
			this.lblColor = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 168);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 168);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtColorName
			// 
			this.txtColorName.Location = new System.Drawing.Point(136, 40);
			this.txtColorName.Name = "txtColorName";
			this.txtColorName.Size = new System.Drawing.Size(200, 20);
			this.txtColorName.TabIndex = 1;
			// 
			// lblColorName
			// 
			this.lblColorName.Location = new System.Drawing.Point(8, 40);
			this.lblColorName.Name = "lblColorName";
			this.lblColorName.Size = new System.Drawing.Size(120, 16);
			this.lblColorName.TabIndex = 21;
			this.lblColorName.Text = "Renk Adı";
			// 
			// txtColorNo
			// 
			this.txtColorNo.Location = new System.Drawing.Point(136, 8);
			this.txtColorNo.Name = "txtColorNo";
			this.txtColorNo.ReadOnly = true;
			this.txtColorNo.Size = new System.Drawing.Size(200, 20);
			this.txtColorNo.TabIndex = 0;
			this.txtColorNo.TabStop = false;
			this.txtColorNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblColorNo
			// 
			this.lblColorNo.Location = new System.Drawing.Point(8, 8);
			this.lblColorNo.Name = "lblColorNo";
			this.lblColorNo.Size = new System.Drawing.Size(120, 16);
			this.lblColorNo.TabIndex = 20;
			this.lblColorNo.Text = "Renk Numarası";
			// 
			// btnColor
			// 
			this.btnColor.BackColor = System.Drawing.SystemColors.Control;
			this.btnColor.Location = new System.Drawing.Point(136, 72);
			this.btnColor.Name = "btnColor";
			this.btnColor.Size = new System.Drawing.Size(200, 23);
			this.btnColor.TabIndex = 2;
			this.btnColor.Text = "Renk";
			this.btnColor.BackColorChanged += new System.EventHandler(this.btnColor_BackColorChanged);
			this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
			// 
			// lblColor
			// 
			this.lblColor.Location = new System.Drawing.Point(8, 72);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new System.Drawing.Size(120, 16);
			this.lblColor.TabIndex = 22;
			this.lblColor.Text = "Renk";
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(136, 104);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMessage.Size = new System.Drawing.Size(200, 56);
			this.txtMessage.TabIndex = 3;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 104);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(120, 16);
			this.lblMessage.TabIndex = 113;
			this.lblMessage.Text = "Açıklama";
			// 
			// CfrmColorInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(346, 199);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.lblColor);
			this.Controls.Add(this.btnColor);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtColorName);
			this.Controls.Add(this.txtColorNo);
			this.Controls.Add(this.lblColorName);
			this.Controls.Add(this.lblColorNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmColorInfo";
			this.Text = "Renk Bilgisi";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			CCommon.SetObjectText(this, CRegional.ColorInfo[i++]);
			CCommon.SetObjectText(lblColorNo, CRegional.ColorInfo[i++]);
			CCommon.SetObjectText(lblColorName, CRegional.ColorInfo[i++]);
			// Index is not advanced here, so lblColor and btnColor get the same text: 0 form, 1
			// number, 2 name, 3 color label and button, 4 note.
			CCommon.SetObjectText(lblColor, CRegional.ColorInfo[i]);
			CCommon.SetObjectText(btnColor, CRegional.ColorInfo[i++]);
			CCommon.SetObjectText(lblMessage, CRegional.ColorInfo[i++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			CBinding.SetDataBinding(txtColorNo, "Text", Table, "ColorNo");
			CBinding.SetDataBinding(txtColorName, "Text", Table, "ColorName");
			CBinding.SetColorBinding(btnColor, "BackColor", Table, "Color");
			CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");

			// Keeps the edited row for validation and saving. It must come after the bindings are
			// set on the same context.
			Row = ((DataRowView)BindingContext[Table].Current).Row;
		}

		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);

			// On OK, the row is saved with a callback for new counter numbers, and the row and
			// counter type are passed to it.
			if (DialogResult == DialogResult.OK)
			{
				CDataProcesses.UpdateRecord(
					BindingContext,	// Binding Context
					DataAdapter,		// Data Adapter
					Table,			// Table
					new COnProcessRecord(CCommon.OnSaveRecordForNewCounter),	// OnProcessRecord
					new object[] {	// Parameter list
						Row,
						CCounterNumberType.Colors
					},
					true);

				if (UpdateOtherBranches)
					CCommon.UpdateDataRowInOtherBranches(
						Row,		// Row
						CTableInfos.Colors,	// Table Info
						true,	// Has Identity Column
						true);	// New Record
			}
			else
				BindingContext[Table].CancelCurrentEdit();
		}

		private void btnColor_Click(object sender, System.EventArgs e)
		{
			// Starts the dialog at the current color, so cancelling leaves the button unchanged.
			cdColorDialog.Color = btnColor.BackColor;
			
			if (cdColorDialog.ShowDialog(this) == DialogResult.OK) 
			{
				// The new back color flows to the Color column through the binding and fires
				// BackColorChanged.
				btnColor.BackColor = cdColorDialog.Color;
			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty((string)Row["ColorName"]))
			{
				MessageBox.Show(
					this,	// Owner
					CRegional.ColorInfo_Messages[0][CCommon.LanguageIndex],	// Text
					Application.ProductName,	// Caption
					MessageBoxButtons.OK,	// Buttons
					MessageBoxIcon.Warning);	// Icon

				txtColorName.Focus();
			}
			else 
			{
				// Searches the Colors table for the same name, passing this row's RowID.
				if (CDataSearch.Search(CTableInfos.Colors, 
					CTableInfos.Colors["ColorName"], 
					Row["ColorName"], 
					(int)Row["RowID"]))
				{
					MessageBox.Show(
						this,	// Owner
						CRegional.ColorInfo_Messages[0][CCommon.LanguageIndex],	// Text
						Application.ProductName,	// Caption
						MessageBoxButtons.OK,	// Buttons
						MessageBoxIcon.Warning);	// Icon

					txtColorName.Focus();
				}
				else
				{
					UpdateOtherBranches = CCommon.CanUpdateOtherBranches();

					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnColor_BackColorChanged(object sender, System.EventArgs e)
		{
			// Sets the caption color from the background so the text stays readable.
			btnColor.ForeColor = CCommon.InvertColor(btnColor.BackColor);
		}
	}
}
