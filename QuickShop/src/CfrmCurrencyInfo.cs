/*
 * A modal detail dialog that edits one row of a currency table owned by its caller, using the
 * caller's BindingContext, DataAdapter and DataTable. The three text boxes are bound to the
 * CurrencyNo, CurrencyCode and CurrencyName columns, and the current DataRow is kept for the
 * validation checks. OK accepts the row only when code and name are non-empty and pass the
 * duplicate searches. OnClosed then either saves through CDataProcesses.UpdateRecord or cancels
 * the pending edit on the shared binding.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework;
using Framework.Windows;
using Framework.Data;
using Framework.Data.Sql;
using Framework.Exception;
using Framework.Exception.Windows;
using Framework.Cryptography;
using Framework.Windows.PictureBox;
using Framework.IO;
using Framework.Net.Mail;
using Framework.License.Windows;
using Framework.Serialization;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmCurrencyInfo.
	/// </summary>
	public class CfrmCurrencyInfo : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtCurrencyName;
		private System.Windows.Forms.Label lblCurrencyName;
		public System.Windows.Forms.TextBox txtCurrencyNo;
		private System.Windows.Forms.Label lblCurrencyNo;
		public System.Windows.Forms.TextBox txtCurrencyCode;
		private System.Windows.Forms.Label lblCurrencyCode;

		private System.ComponentModel.Container components = null;

		private OleDbDataAdapter DataAdapter;
		private DataTable Table;
		/// <summary>
		/// The row behind the binding position, captured once when the form is created. The checks
		/// read its values and RowID, and it is handed to the save callback.
		/// </summary>
		private DataRow Row;

		/// <summary>
		/// The caller's BindingContext is assigned before OnCreateForm, so the bindings and the
		/// current row refer to the caller's position rather than a new one.
		/// </summary>
		public CfrmCurrencyInfo ( BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table )
		{
			// Required by Windows Form Designer
			InitializeComponent ( );

			// Set vars
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;

			// Create Form
			OnCreateForm ( );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose ( );
				}
			}

			base.Dispose ( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ( )
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtCurrencyName = new System.Windows.Forms.TextBox();
			this.lblCurrencyName = new System.Windows.Forms.Label();
			this.txtCurrencyNo = new System.Windows.Forms.TextBox();
			this.lblCurrencyNo = new System.Windows.Forms.Label();
			this.txtCurrencyCode = new System.Windows.Forms.TextBox();
			this.lblCurrencyCode = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 104);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtCurrencyName
			// 
			this.txtCurrencyName.Location = new System.Drawing.Point(136, 72);
			this.txtCurrencyName.Name = "txtCurrencyName";
			this.txtCurrencyName.Size = new System.Drawing.Size(200, 20);
			this.txtCurrencyName.TabIndex = 2;
			this.txtCurrencyName.Text = "";
			// 
			// lblCurrencyName
			// 
			this.lblCurrencyName.Location = new System.Drawing.Point(8, 72);
			this.lblCurrencyName.Name = "lblCurrencyName";
			this.lblCurrencyName.Size = new System.Drawing.Size(120, 16);
			this.lblCurrencyName.TabIndex = 15;
			this.lblCurrencyName.Text = "Döviz Adı";
			// 
			// txtCurrencyNo
			// 
			this.txtCurrencyNo.Location = new System.Drawing.Point(136, 8);
			this.txtCurrencyNo.Name = "txtCurrencyNo";
			// The number comes from the caller (a counter default for new rows), so this field is
			// read-only and skipped by Tab.
			this.txtCurrencyNo.ReadOnly = true;
			this.txtCurrencyNo.Size = new System.Drawing.Size(200, 20);
			this.txtCurrencyNo.TabIndex = 0;
			this.txtCurrencyNo.TabStop = false;
			this.txtCurrencyNo.Text = "";
			this.txtCurrencyNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCurrencyNo
			// 
			this.lblCurrencyNo.Location = new System.Drawing.Point(8, 8);
			this.lblCurrencyNo.Name = "lblCurrencyNo";
			this.lblCurrencyNo.Size = new System.Drawing.Size(120, 16);
			this.lblCurrencyNo.TabIndex = 13;
			this.lblCurrencyNo.Text = "Döviz Numarası";
			// 
			// txtCurrencyCode
			// 
			this.txtCurrencyCode.Location = new System.Drawing.Point(136, 40);
			this.txtCurrencyCode.Name = "txtCurrencyCode";
			this.txtCurrencyCode.Size = new System.Drawing.Size(200, 20);
			this.txtCurrencyCode.TabIndex = 1;
			this.txtCurrencyCode.Text = "";
			// 
			// lblCurrencyCode
			// 
			this.lblCurrencyCode.Location = new System.Drawing.Point(8, 40);
			this.lblCurrencyCode.Name = "lblCurrencyCode";
			this.lblCurrencyCode.Size = new System.Drawing.Size(120, 16);
			this.lblCurrencyCode.TabIndex = 17;
			this.lblCurrencyCode.Text = "Döviz Kodu";
			// 
			// CfrmCurrencyInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 135);
			this.Controls.Add(this.txtCurrencyCode);
			this.Controls.Add(this.lblCurrencyCode);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtCurrencyName);
			this.Controls.Add(this.txtCurrencyNo);
			this.Controls.Add(this.lblCurrencyName);
			this.Controls.Add(this.lblCurrencyNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmCurrencyInfo";
			this.Text = "Döviz Bilgisi";
			this.ResumeLayout(false);

		}
		#endregion

		#region SetLanguage
		public override void SetLanguage ( )
		{
			base.SetLanguage ( );
			int i = 0;
			// Entries 0 to 3 of the CurrencyInfo texts are, in order, the caption and the number,
			// code and name labels. The button texts come from the shared common set.
			CCommon.SetObjectText ( this, CRegional.CurrencyInfo[i++] );
			CCommon.SetObjectText ( lblCurrencyNo, CRegional.CurrencyInfo[i++] );
			CCommon.SetObjectText ( lblCurrencyCode, CRegional.CurrencyInfo[i++] );
			CCommon.SetObjectText ( lblCurrencyName, CRegional.CurrencyInfo[i++] );
			CCommon.SetObjectText ( btnOk, CRegional.CommonButtons[0] );
			CCommon.SetObjectText ( btnCancel, CRegional.CommonButtons[1] );
		}
		#endregion

		#region OnCreateForm
		public void OnCreateForm ( )
		{
			// Dil Seçeneðine Göre Form ve Bileþenlerine Metinleri Yaz
			SetLanguage ( );

			#region Set Objects DataBinding
			// Binding against the same Table through the caller's BindingContext makes the boxes
			// show and edit the grid's current row.
			CBinding.SetDataBinding ( txtCurrencyNo, "Text", Table, "CurrencyNo" );
			CBinding.SetDataBinding ( txtCurrencyCode, "Text", Table, "CurrencyCode" );
			CBinding.SetDataBinding ( txtCurrencyName, "Text", Table, "CurrencyName" );
			#endregion

			// Get Current Row
			Row = ( BindingContext[Table].Current as DataRowView ).Row;
		}
		#endregion

		#region Overriden Methods

		/// <summary>
		/// Runs after every close, including the window's close box, which ends a modal dialog with
		/// Cancel. Only an OK result saves. Every other result rolls back the current edit, which
		/// also drops a row that the caller's New button added.
		/// </summary>
		protected override void OnClosed ( EventArgs e )
		{
			base.OnClosed ( e );

			// If Dialog Result OK then Try to update
			if ( DialogResult == DialogResult.OK )
				// Update Record
				CDataProcesses.UpdateRecord ( BindingContext, DataAdapter, Table, new COnProcessRecord ( CCommon.OnSaveRecordForNewCounter ), new object[] { Row, CCounterNumberType.Currencies }, true );
			else
				BindingContext[Table].CancelCurrentEdit ( );
		}

		#endregion

		#region Events
		private void btnOk_Click ( object sender, EventArgs e )
		{
			// Code Empty Control
			if ( String.IsNullOrEmpty ( ( string ) Row[ "CurrencyCode" ]	) )
			{
				// Message
				MessageBox.Show ( this, CRegional.CurrencyInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );

				// Set focus
				txtCurrencyCode.Focus ( );

				// Return Value
				return;
			}

			// Name Empty Control
			else if ( String.IsNullOrEmpty ( ( string ) Row[ "CurrencyName" ] ) )
			{
				// Message
				MessageBox.Show ( this, CRegional.CurrencyInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );

				// Set focus
				txtCurrencyName.Focus ( );

				// Return Value
				return;
			}

			// Code Mükerrer Control
			else if ( CDataSearch.Search ( CTableInfos.Currencies, "CurrencyCode", Row[ "CurrencyCode" ], ( int ) Row[ "RowID" ] ) )
			{
				// Message
				MessageBox.Show ( this, CRegional.CurrencyInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );

				// Set focus
				txtCurrencyCode.Focus ( );

				// Return Value
				return;
			}

			// Name Mükerrer Control
			else if ( CDataSearch.Search ( CTableInfos.Currencies, "CurrencyName", Row[ "CurrencyName" ], ( int ) Row[ "RowID" ] ) )
			{
				// Message
				MessageBox.Show ( this, CRegional.CurrencyInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );

				// Set focus
				txtCurrencyName.Focus ( );

				// Return Value
				return;
			}

			// Set Dialog Result
			DialogResult = DialogResult.OK;

			// Close
			Close ( );
		}

		/// <summary>
		/// Sets Cancel explicitly before closing, so OnClosed takes the rollback path.
		/// </summary>
		private void btnCancel_Click ( object sender, EventArgs e )
		{
			// Set Dialog Result
			DialogResult = DialogResult.Cancel;

			// Close
			Close ( );
		}
		#endregion
	}
}
