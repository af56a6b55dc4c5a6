/*
 * Runs a dialog that edits one rent-definition master row together with its detail rows.
 * OnCreateForm binds the master fields and loads the detail rows for the definition number into
 * dtDetail, then shows them in the grid. The toolbar and grid double-click open
 * CfrmRentDefinitionDetailInfo on dtDetail with the same BindingContext, so detail edits land
 * directly in dtDetail. OK requires a name, a positive guarantee price when one is taken, at least
 * one detail row and a default detail row. Closing with OK hands master and detail to
 * CDataProcesses.UpdateRecord; any other close cancels only the master's pending edit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmRentDefinitionInfo : CfrmBaseForm
	{
        private System.Windows.Forms.Panel pnlButtons;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Panel pnlInfo;
        public System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        public System.Windows.Forms.ToolBar tlbToolbar;
        public System.Windows.Forms.ToolBarButton btnNew;
        public System.Windows.Forms.ToolBarButton btnEdit;
        public System.Windows.Forms.ToolBarButton btnDelete;
        private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
        private System.Windows.Forms.ToolBarButton btnFind;

        private System.Windows.Forms.ToolTip ttToolTip;
        private System.Windows.Forms.Label lblDefinitionNo;
        public System.Windows.Forms.TextBox txtDefinitionName;
        private System.Windows.Forms.Label lblDefinitionName;
        private System.Windows.Forms.CheckBox chkTakeGuarantyPrice;
        public System.Windows.Forms.TextBox txtGuarantyPrice;
        private System.Windows.Forms.Label lblGuarantyPrice;
        private System.Windows.Forms.ToolBarButton btnSeparator;
        public System.Windows.Forms.TextBox txtDefinitionNo;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Adapter and table pairs for the master and the detail; the detail pair is passed by ref
        /// to FillDataTable, so whatever that call leaves in them is what the form uses afterwards.
        /// </summary>
        private OleDbDataAdapter daMaster;
        private DataTable dtMaster;
        private OleDbDataAdapter daDetail;
        private DataTable dtDetail;
		/// <summary>
		/// The master row being edited, taken from the shared currency manager in OnCreateForm.
		/// </summary>
		private DataRow Row;

		/// <summary>
		/// Search settings used by the Find toolbar button over the detail rows.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.RentDefinitionsDetail);

        public CfrmRentDefinitionInfo(System.Windows.Forms.BindingContext BindingContext, OleDbDataAdapter daMaster, DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail)
		{
			//
			// Windows Form Designer desteği için gerekli
			//
			InitializeComponent();

            // The caller's BindingContext makes dtMaster's current row the one edited here and
            // lets the detail dialog share dtDetail's position with the grid.
            this.BindingContext = BindingContext;
            this.daMaster = daMaster;
            this.dtMaster = dtMaster;
            this.daDetail = daDetail;
            this.dtDetail = dtDetail;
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
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.txtGuarantyPrice = new System.Windows.Forms.TextBox();
            this.lblGuarantyPrice = new System.Windows.Forms.Label();
            this.txtDefinitionName = new System.Windows.Forms.TextBox();
            this.lblDefinitionName = new System.Windows.Forms.Label();
            this.chkTakeGuarantyPrice = new System.Windows.Forms.CheckBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtDefinitionNo = new System.Windows.Forms.TextBox();
            this.lblDefinitionNo = new System.Windows.Forms.Label();
            this.tlbToolbar = new System.Windows.Forms.ToolBar();
            this.btnNew = new System.Windows.Forms.ToolBarButton();
            this.btnEdit = new System.Windows.Forms.ToolBarButton();
            this.btnDelete = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator = new System.Windows.Forms.ToolBarButton();
            this.btnFind = new System.Windows.Forms.ToolBarButton();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlButtons.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 309);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(544, 40);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(464, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(384, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.txtGuarantyPrice);
            this.pnlInfo.Controls.Add(this.lblGuarantyPrice);
            this.pnlInfo.Controls.Add(this.txtDefinitionName);
            this.pnlInfo.Controls.Add(this.lblDefinitionName);
            this.pnlInfo.Controls.Add(this.chkTakeGuarantyPrice);
            this.pnlInfo.Controls.Add(this.txtMessage);
            this.pnlInfo.Controls.Add(this.lblMessage);
            this.pnlInfo.Controls.Add(this.txtDefinitionNo);
            this.pnlInfo.Controls.Add(this.lblDefinitionNo);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(544, 104);
            this.pnlInfo.TabIndex = 0;
            // 
            // txtGuarantyPrice
            // 
            this.txtGuarantyPrice.Location = new System.Drawing.Point(392, 40);
            this.txtGuarantyPrice.Name = "txtGuarantyPrice";
            this.txtGuarantyPrice.Size = new System.Drawing.Size(144, 20);
            this.txtGuarantyPrice.TabIndex = 3;
            this.txtGuarantyPrice.Text = "";
            this.txtGuarantyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGuarantyPrice
            // 
            this.lblGuarantyPrice.Location = new System.Drawing.Point(288, 40);
            this.lblGuarantyPrice.Name = "lblGuarantyPrice";
            this.lblGuarantyPrice.Size = new System.Drawing.Size(96, 16);
            this.lblGuarantyPrice.TabIndex = 39;
            this.lblGuarantyPrice.Text = "Teminat Bedeli";
            // 
            // txtDefinitionName
            // 
            this.txtDefinitionName.Location = new System.Drawing.Point(112, 40);
            this.txtDefinitionName.Name = "txtDefinitionName";
            this.txtDefinitionName.Size = new System.Drawing.Size(168, 20);
            this.txtDefinitionName.TabIndex = 1;
            this.txtDefinitionName.Text = "";
            // 
            // lblDefinitionName
            // 
            this.lblDefinitionName.Location = new System.Drawing.Point(8, 40);
            this.lblDefinitionName.Name = "lblDefinitionName";
            this.lblDefinitionName.Size = new System.Drawing.Size(96, 16);
            this.lblDefinitionName.TabIndex = 37;
            this.lblDefinitionName.Text = "Tanım Adı";
            // 
            // chkTakeGuarantyPrice
            // 
            this.chkTakeGuarantyPrice.Location = new System.Drawing.Point(288, 8);
            this.chkTakeGuarantyPrice.Name = "chkTakeGuarantyPrice";
            this.chkTakeGuarantyPrice.Size = new System.Drawing.Size(248, 16);
            this.chkTakeGuarantyPrice.TabIndex = 2;
            this.chkTakeGuarantyPrice.Text = "Teminat Bedeli Alınacak";
            this.chkTakeGuarantyPrice.CheckedChanged += new System.EventHandler(this.chkTakeGuarantyPrice_CheckedChanged);
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(112, 72);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(424, 20);
            this.txtMessage.TabIndex = 4;
            this.txtMessage.Text = "";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(8, 72);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(96, 16);
            this.lblMessage.TabIndex = 35;
            this.lblMessage.Text = "Açıklama";
            // 
            // txtDefinitionNo
            // 
            this.txtDefinitionNo.Location = new System.Drawing.Point(112, 8);
            this.txtDefinitionNo.Name = "txtDefinitionNo";
            this.txtDefinitionNo.ReadOnly = true;
            this.txtDefinitionNo.Size = new System.Drawing.Size(168, 20);
            this.txtDefinitionNo.TabIndex = 0;
            this.txtDefinitionNo.TabStop = false;
            this.txtDefinitionNo.Text = "";
            this.txtDefinitionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDefinitionNo
            // 
            this.lblDefinitionNo.Location = new System.Drawing.Point(8, 8);
            this.lblDefinitionNo.Name = "lblDefinitionNo";
            this.lblDefinitionNo.Size = new System.Drawing.Size(96, 16);
            this.lblDefinitionNo.TabIndex = 29;
            this.lblDefinitionNo.Text = "Tanım No";
            // 
            // tlbToolbar
            // 
            this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                           this.btnNew,
                                                                                           this.btnEdit,
                                                                                           this.btnDelete,
                                                                                           this.btnSeparator,
                                                                                           this.btnFind});
            this.tlbToolbar.DropDownArrows = true;
            this.tlbToolbar.Location = new System.Drawing.Point(0, 104);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.ShowToolTips = true;
            this.tlbToolbar.Size = new System.Drawing.Size(544, 28);
            this.tlbToolbar.TabIndex = 1;
            this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tlbToolbar.Wrappable = false;
            this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
            // 
            // btnNew
            // 
            this.btnNew.ImageIndex = 0;
            this.btnNew.Text = "Yeni";
            this.btnNew.ToolTipText = "Yeni";
            // 
            // btnEdit
            // 
            this.btnEdit.ImageIndex = 1;
            this.btnEdit.Text = "Değiştir";
            this.btnEdit.ToolTipText = "Değiştir";
            // 
            // btnDelete
            // 
            this.btnDelete.ImageIndex = 2;
            this.btnDelete.Text = "Sil";
            this.btnDelete.ToolTipText = "Sil";
            // 
            // btnSeparator
            // 
            this.btnSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnFind
            // 
            this.btnFind.ImageIndex = 3;
            this.btnFind.Text = "Ara";
            this.btnFind.ToolTipText = "Ara";
            // 
            // dgDataGrid
            // 
            this.dgDataGrid.CaptionVisible = false;
            this.dgDataGrid.DataMember = "";
            this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDataGrid.FlatMode = true;
            this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgDataGrid.LayoutHandler
            // 
            this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
            this.dgDataGrid.LayoutHandler.Form = this;
            this.dgDataGrid.Location = new System.Drawing.Point(0, 132);
            this.dgDataGrid.Name = "dgDataGrid";
            this.dgDataGrid.ReadOnly = true;
            this.dgDataGrid.Size = new System.Drawing.Size(544, 177);
            this.dgDataGrid.TabIndex = 2;
            this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
            // 
            // CfrmRentDefinitionInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(544, 349);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlButtons);
            this.MinimizeBox = false;
            this.Name = "CfrmRentDefinitionInfo";
            this.Text = "Kira Tanımı Bilgisi";
            this.pnlButtons.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage ();
			int nIndex = 0;
			CCommon.SetObjectText(this,							CRegional.RentDefinitionInfo[nIndex++]);
			CCommon.SetObjectText(lblDefinitionNo,			    CRegional.RentDefinitionInfo[nIndex++]);
			CCommon.SetObjectText(lblDefinitionName,			CRegional.RentDefinitionInfo[nIndex++]);
			CCommon.SetObjectText(chkTakeGuarantyPrice,			CRegional.RentDefinitionInfo[nIndex++]);
			CCommon.SetObjectText(lblGuarantyPrice,				CRegional.RentDefinitionInfo[nIndex++]);
            CCommon.SetObjectText(lblMessage,                   CRegional.RentDefinitionInfo[nIndex++]);
            CCommon.SetObjectText(btnNew,                   CRegional.CommonToolButtons[0]);
			CCommon.SetObjectText(btnEdit,                  CRegional.CommonToolButtons[1]);
			CCommon.SetObjectText(btnDelete,                CRegional.CommonToolButtons[2]);
			CCommon.SetObjectText(btnFind,                  CRegional.CommonToolButtons[3]);
			CCommon.SetObjectText(btnOk,						CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel,					CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			CBinding.SetDataBinding(txtDefinitionNo,           "Text",    dtMaster, "DefinitionNo");
			CBinding.SetDataBinding(txtDefinitionName,         "Text",    dtMaster, "DefinitionName");
			CBinding.SetDataBinding(chkTakeGuarantyPrice,      "Checked", dtMaster, "TakeGuarantyPrice");
			CBinding.SetDataBinding(txtGuarantyPrice,          "Text",    dtMaster, "GuarantyPrice");
			CBinding.SetDataBinding(txtMessage,                "Text",    dtMaster, "Message");

            // For a new row not yet in the table (Detached), the number comes from the column's
            // DefaultValue; otherwise it is read from the row. Both casts need an int.
            Row = (this.BindingContext[dtMaster].Current as DataRowView).Row;

            int nDefinitionNo;
            if (Row.RowState == DataRowState.Detached)
            {
                nDefinitionNo = (int)dtMaster.Columns["DefinitionNo"].DefaultValue;
            }
            else
            {
                nDefinitionNo = (int)Row["DefinitionNo"];
            }

            // Loads only the detail rows that belong to this definition number.
            CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.RentDefinitionsDetail, CfrmRentDefinitions.GetDetailQuery(nDefinitionNo));
            // Detail rows added later through the detail dialog default to this master's number,
            // which links them to it.
            dtDetail.Columns["DefinitionNo"].DefaultValue = nDefinitionNo;

			dgDataGrid.DataSource = dtDetail;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.RentDefinitionsDetail);

			// Called once by hand so the guarantee fields' enabled state matches the bound
			// checkbox value on open.
			chkTakeGuarantyPrice_CheckedChanged(null, null);
		}

        private void chkTakeGuarantyPrice_CheckedChanged(object sender, System.EventArgs e)
		{
			lblGuarantyPrice.Enabled = chkTakeGuarantyPrice.Checked;
			txtGuarantyPrice.Enabled     = chkTakeGuarantyPrice.Checked;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Checks run in order and stop at the first failure, leaving the dialog open: a blank
			// or whitespace-only name, then the guarantee price (checked only when the box is
			// ticked), then an empty detail list, then a missing default.
			if (Row["DefinitionName"].ToString().Trim() == "")
			{
                MessageBox.Show(this, CRegional.RentDefinitionInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				txtDefinitionName.Focus();
			}
            else if (chkTakeGuarantyPrice.Checked && (decimal)Row["GuarantyPrice"] <= decimal.Zero)
            {
                MessageBox.Show(this, CRegional.RentDefinitionInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                txtGuarantyPrice.Focus();
            }
			else if (dtDetail.DefaultView.Count == 0)
			{
                MessageBox.Show(this, CRegional.RentDefinitionInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
            else
            {
                // The detail dialog keeps at most one default row; this scan makes sure at least
                // one exists among the visible rows.
                bool bDefault = false;
                for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                {
                    if ((bool)dtDetail.DefaultView[i]["Default"])
                    {
                        bDefault = true;
                        break;
                    }
                }
                if (!bDefault)
                {
                    MessageBox.Show(this, CRegional.RentDefinitionInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

        private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-clicking the grid acts like the Edit button.
            ToolbarButtonClick(btnEdit);
        }

        protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed (e);
			if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
                // Passes both adapter and table pairs to UpdateRecord along with the
                // OnSaveRecordForNewCounter callback and its arguments: the master row, the
                // RentDefinitions counter type and dtDetail.
                CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.RentDefinitions, dtDetail }, true);
			}
			else
			{
				// Only the master edit is cancelled here; this override does not touch dtDetail.
				this.BindingContext[dtMaster].CancelCurrentEdit();
			}
		}

		public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// Opens the detail dialog in new-record mode; for Edit, it edits the row at
				// dtDetail's current position because the BindingContext is shared.
				CfrmRentDefinitionDetailInfo.Show(this.BindingContext, dtDetail, true);
			}
			else if (Button == btnEdit)
			{
				if (dtDetail.DefaultView.Count > 0) 
				{
					CfrmRentDefinitionDetailInfo.Show(this.BindingContext, dtDetail, false);
				}
			} 
			else if (Button == btnDelete)
			{
				if ((dtDetail.DefaultView.Count > 0) && 
					(System.Windows.Forms.MessageBox.Show(this, CRegional.RentDefinitionInfo_Messages[4][CCommon.LanguageIndex], Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
				{
                    // Deletes the row at dtDetail's current position, which is the row selected in
                    // the grid, and only after the user answers Yes.
                    dtDetail.DefaultView.Delete(this.BindingContext[dtDetail].Position);
				}
			}
			else if (Button == btnFind)
			{
				if (dtDetail.DefaultView.Count > 0)
				{
					// Search is offered only when there is at least one detail row.
					CfrmFind.ShowFind(this.BindingContext, FindInfo, dtDetail, null);
				}
			}
		}

        private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Routes every toolbar click through ToolbarButtonClick, the same entry point the grid
            // double-click uses.
            ToolbarButtonClick(e.Button);
        }

    }
}
