/*
 * Runs a modal dialog that edits one row of a rent-definition detail table (day count, price and a
 * default flag) through a BindingContext shared with the caller. The constructor stores the
 * caller's binding context and table, can append a fresh row through NewRecord, and then binds the
 * controls and captures the current row in OnCreateForm. OK validates the row and closes. Closing
 * with OK commits the edit and clears the Default flag on every other visible row. Any other close
 * cancels only the pending edit. The New button validates and commits the current row, then adds
 * another one without closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmRentDefinitionDetailInfo : CfrmBaseForm
	{
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.ToolTip ttToolTip;
        private System.Windows.Forms.Label lblDayCount;
        public System.Windows.Forms.TextBox txtDayCount;
        public System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.CheckBox chkDefault;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The table being edited; it belongs to the caller and is changed in place.
        /// </summary>
        private System.Data.DataTable Table;
		/// <summary>
		/// The row shown in the controls; NewRecord reassigns it each time it adds a row, so
		/// validation and AcceptEdit always act on the row on screen.
		/// </summary>
		private System.Data.DataRow Row;

		public CfrmRentDefinitionDetailInfo(System.Windows.Forms.BindingContext BindingContext, System.Data.DataTable Table, bool NewRecord)
		{
			//
			// Windows Form Designer desteği için gerekli
			//
			InitializeComponent();

			// Sharing the caller's BindingContext means the currency manager for Table is the
			// caller's, so the row positioned in the caller is the row bound here.
			this.BindingContext  = BindingContext;
			this.Table           = Table;
			if (NewRecord)
			{
				// Runs before OnCreateForm, so the bindings created there attach to the newly
				// added row.
				this.NewRecord();
			}
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer desteği için gerekli metot - bu metodun 
		/// içeriğini kod düzenleyici ile değiştirmeyin.
		/// </summary>
		private void InitializeComponent()
		{
        this.components = new System.ComponentModel.Container();
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnOk = new System.Windows.Forms.Button();
        this.lblDayCount = new System.Windows.Forms.Label();
        this.txtDayCount = new System.Windows.Forms.TextBox();
        this.btnNew = new System.Windows.Forms.Button();
        this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
        this.txtPrice = new System.Windows.Forms.TextBox();
        this.lblPrice = new System.Windows.Forms.Label();
        this.chkDefault = new System.Windows.Forms.CheckBox();
        this.SuspendLayout();
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(200, 104);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(72, 24);
        this.btnCancel.TabIndex = 5;
        this.btnCancel.Text = "İ&ptal";
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnOk
        // 
        this.btnOk.Location = new System.Drawing.Point(120, 104);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new System.Drawing.Size(72, 24);
        this.btnOk.TabIndex = 4;
        this.btnOk.Text = "&Tamam";
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // lblDayCount
        // 
        this.lblDayCount.Location = new System.Drawing.Point(8, 8);
        this.lblDayCount.Name = "lblDayCount";
        this.lblDayCount.Size = new System.Drawing.Size(104, 16);
        this.lblDayCount.TabIndex = 33;
        this.lblDayCount.Text = "Gün Sayısı";
        // 
        // txtDayCount
        // 
        this.txtDayCount.Location = new System.Drawing.Point(120, 8);
        this.txtDayCount.Name = "txtDayCount";
        this.txtDayCount.Size = new System.Drawing.Size(152, 20);
        this.txtDayCount.TabIndex = 0;
        this.txtDayCount.Text = "";
        this.txtDayCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtDayCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDayCount_KeyPress);
        // 
        // btnNew
        // 
        this.btnNew.Location = new System.Drawing.Point(8, 104);
        this.btnNew.Name = "btnNew";
        this.btnNew.Size = new System.Drawing.Size(72, 24);
        this.btnNew.TabIndex = 3;
        this.btnNew.Text = "&Yeni";
        this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
        // 
        // txtPrice
        // 
        this.txtPrice.Location = new System.Drawing.Point(120, 40);
        this.txtPrice.Name = "txtPrice";
        this.txtPrice.Size = new System.Drawing.Size(152, 20);
        this.txtPrice.TabIndex = 1;
        this.txtPrice.Text = "";
        this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrice_KeyPress);
        // 
        // lblPrice
        // 
        this.lblPrice.Location = new System.Drawing.Point(8, 40);
        this.lblPrice.Name = "lblPrice";
        this.lblPrice.Size = new System.Drawing.Size(104, 16);
        this.lblPrice.TabIndex = 35;
        this.lblPrice.Text = "Fiyatı";
        // 
        // chkDefault
        // 
        this.chkDefault.Location = new System.Drawing.Point(8, 72);
        this.chkDefault.Name = "chkDefault";
        this.chkDefault.Size = new System.Drawing.Size(120, 16);
        this.chkDefault.TabIndex = 2;
        this.chkDefault.Text = "Varsayılan";
        // 
        // CfrmRentDefinitionDetailInfo
        // 
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(282, 135);
        this.Controls.Add(this.chkDefault);
        this.Controls.Add(this.txtPrice);
        this.Controls.Add(this.txtDayCount);
        this.Controls.Add(this.lblPrice);
        this.Controls.Add(this.btnNew);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.lblDayCount);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CfrmRentDefinitionDetailInfo";
        this.Text = "Kira Tanımı Detay Bilgisi";
        this.ResumeLayout(false);

		}
		#endregion

		public static bool Show(System.Windows.Forms.BindingContext BindingContext, System.Data.DataTable Table, bool NewRecord)
		{
			using (CfrmRentDefinitionDetailInfo frmDetail = new CfrmRentDefinitionDetailInfo(BindingContext, Table, NewRecord))
			{
				// Returns true only when the dialog closes with OK; the using block disposes the
				// form either way.
				return frmDetail.ShowDialog(CWindowsHelper.MainForm) == System.Windows.Forms.DialogResult.OK;
			}
		}

		public override void SetLanguage()
		{
			base.SetLanguage ();
			// nIndex walks the RentDefinitionDetailInfo texts in a fixed order (title, day label,
			// price label, default checkbox), so reordering these calls changes which text each
			// control gets.
			int nIndex = 0;
			CCommon.SetObjectText(this,         CRegional.RentDefinitionDetailInfo[nIndex++]);
			CCommon.SetObjectText(lblDayCount,  CRegional.RentDefinitionDetailInfo[nIndex++]);
			CCommon.SetObjectText(lblPrice,     CRegional.RentDefinitionDetailInfo[nIndex++]);
            CCommon.SetObjectText(chkDefault, CRegional.RentDefinitionDetailInfo[nIndex++]);
            CCommon.SetObjectText(btnNew,       CRegional.CommonButtons[4]);
			CCommon.SetObjectText(btnOk,	    CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel,    CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();
			CBinding.SetDataBinding(txtDayCount,          "Text",    Table, "DayCount");
            CBinding.SetDataBinding(txtPrice, "Text", Table, "Price");
            CBinding.SetDataBinding(chkDefault, "Checked", Table, "Default"); 
            // When editing, this is the row currently selected in the caller, taken from the
            // shared currency manager.
            Row = (this.BindingContext[Table].Current as DataRowView).Row;
		}

		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed (e);
			// A non-OK close discards only the uncommitted edit; rows already committed by New
			// stay in the table.
			if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				AcceptEdit();
			}
			else
			{
				this.BindingContext[Table].CancelCurrentEdit();
			}
		}

		private bool ControlValues()
		{
			// The day count must be at least 1 and the price above zero. The unboxing casts need
			// the columns to hold int and decimal values.
			if ((int)Row["DayCount"] <= 0)
			{
                MessageBox.Show(this, CRegional.RentDefinitionDetailInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txtDayCount.Focus();
				return false;
			}
            if ((decimal)Row["Price"] <= decimal.Zero)
            {
                MessageBox.Show(this, CRegional.RentDefinitionDetailInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txtPrice.Focus();
                return false;
            }
			return true;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (ControlValues())
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void txtDayCount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter (char 13) is swallowed and moves focus from day count to price, and then on to
			// the New button.
			if (e.KeyChar == (char)13)
			{
                e.Handled = true;
                txtPrice.Focus();
			}
		}

        private void txtPrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                btnNew.Focus();
            }
        }
        
        private void SetOrderNo()
		{
			// Gives the row that AddNew creates the next order number; for example, existing
			// OrderNo values 1, 2 and 3 give the new row 4. This must run before AddNew, because
			// column defaults are applied when the row is created.
			Table.Columns["OrderNo"].DefaultValue = 
				CDataSearch.GetMaxValue(Table, "OrderNo") + 1;
		}

		public void AcceptEdit()
		{
			// Pushes pending control values into the row before its Default flag is read.
			this.BindingContext[Table].EndCurrentEdit();
			// Keeps at most one default among the visible rows. For example, if row A is the
			// default and the user ticks Default on row B, committing B sets A's flag to false.
			if ((Row != null) && ((bool)Row["Default"] == true))
			{
                for (int i = 0; i < Table.DefaultView.Count; i++)
                {
                    if (Row != Table.DefaultView[i].Row)
                    {
                        Table.DefaultView[i]["Default"] = false;
                        Table.DefaultView[i].EndEdit();
                    }
                }
			}
		}

		private void NewRecord()
		{
			// Commits the current row, including the default rule, before moving off it to the new
			// row.
			AcceptEdit();
            SetOrderNo();
			this.BindingContext[Table].AddNew();
            // Re-points Row at the added row so that later validation checks it rather than the
            // previous one.
            Row = (this.BindingContext[Table].Current as DataRowView).Row;
			txtDayCount.Focus();
		}

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			// A new row is added only if the current row passes validation.
			if (ControlValues())
			{
				NewRecord();
			}
		}
	}
}
