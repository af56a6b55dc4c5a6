/*
 * Runs a modal dialog for editing one cheque transfer receipt: a master row with receipt and
 * document numbers and dates, source and target depots and a message, plus the cheques the receipt
 * carries. The caller supplies its adapters and tables. The form takes the current master row from
 * the shared BindingContext, loads that receipt's detail and cheque rows, and keeps copies of both
 * as they were at opening. Toolbar actions add cheques through a chooser, delete the selected one,
 * or search the details; after each action the cheque count is recomputed and the source depot is
 * locked once any cheque is listed. Closing with OK saves master and details through
 * CDataProcesses.UpdateRecord, while any other close cancels the pending master edit.
 */
namespace QuickShop
{
    using Framework.Windows.DataGrid;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class CfrmChequeTransferReceiptInfo : CfrmBaseForm
    {
        private Panel pnlButtons;
        public Button btnCancel;
        public Button btnOk;
        private Panel pnlInfo;
        public TextBox txtMessage;
        private Label lblMessage;
        private DateTimePicker dtpReceiptDateTime;
        public TextBox txtReceiptNo;
        private Label lblReceiptNo;
        public ToolBar tlbToolbar;
        public ToolBarButton btnChooseCheque;
        public ToolBarButton btnDelete;
        private DataGridEx dgDataGrid;
        public TextBox txtChequeCount;
        private Label lblChequeCount;
        private Panel pnlSplitter;
        public TextBox txtDocumentNo;
        private Label lblDocumentNo;
        private DateTimePicker dtpDocumentDateTime;
        private ToolBarButton btnSeparator;
        private ToolBarButton btnFind;
        private Panel pnlTotals;
        private ComboBox cmbSourceDepotName;
        private Label lblSourceDepotNo;
        private ComboBox cmbTargetDepotName;
        private Label lblTargetDepotNo;
        private ToolTip ttToolTip;
        private IContainer components;
        /// <summary>
        /// Search settings over the detail table, used by the Find button.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.ChequeTransferReceiptsDetail);
        private OleDbDataAdapter daMaster;
        private DataTable dtMaster;
        private OleDbDataAdapter daDetail;
        private DataTable dtDetail;
        private OleDbDataAdapter daCheques;
        private DataTable dtCheques;
        private DataTable dtSourceDepots;
        private DataTable dtTargetDepots;
        /// <summary>
        /// Master row that was current when the form opened; totals and depot names are written
        /// into it.
        /// </summary>
        private DataRow Row;
        /// <summary>
        /// Item array of the master row at opening; stays null for a new, detached row.
        /// </summary>
        private object[] Master_Copied;
        /// <summary>
        /// Detail table as loaded, before any change in this dialog; handed to the save callback
        /// with Master_Copied.
        /// </summary>
        private DataTable dtDetail_Copied;

        /// <summary>
        /// InitializeComponent must run first so the controls exist, and BindingContext must be
        /// assigned before OnCreateForm, which reads the current master row from it. The tables are
        /// the caller's own, not copies.
        /// </summary>
        public CfrmChequeTransferReceiptInfo(BindingContext BindingContext, OleDbDataAdapter daMaster, DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail, OleDbDataAdapter daCheques, DataTable dtCheques, DataTable dtSourceDepots, DataTable dtTargetDepots)
        {
            this.InitializeComponent();
            this.BindingContext = BindingContext;
            this.daMaster = daMaster;
            this.dtMaster = dtMaster;
            this.daDetail = daDetail;
            this.dtDetail = dtDetail;
            this.daCheques = daCheques;
            this.dtCheques = dtCheques;
            this.dtSourceDepots = dtSourceDepots;
            this.dtTargetDepots = dtTargetDepots;
            this.OnCreateForm();
        }

        /// <summary>
        /// The static helper adds the rows to both dtCheques and dtDetail; the count is then
        /// recomputed from the details.
        /// </summary>
        public void AddCheques(DataRow[] Rows)
        {
            CfrmChequeTransferReceipts.AddCheques(this.dtCheques, this.dtDetail, Rows);
            this.CalculateTotals();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A receipt must hold at least one visible detail row before OK may close the dialog.
            if (this.dtDetail.DefaultView.Count == 0)
            {
                MessageBox.Show(this, CRegional.ChequeTransferReceiptInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Depot names are copied into the row here, before closing triggers the save in
            // OnClosed.
            this.SetDisplayFieldValues();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        public void CalculateTotals()
        {
            // Counts detail rows in the default view, which leaves out deleted rows; for example,
            // three cheques added and one deleted gives 2.
            this.Row["ChequeCount"] = this.dtDetail.DefaultView.Count;
            this.txtChequeCount.Text = this.Row["ChequeCount"].ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnlButtons = new Panel();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.txtChequeCount = new TextBox();
            this.lblChequeCount = new Label();
            this.pnlInfo = new Panel();
            this.cmbTargetDepotName = new ComboBox();
            this.lblTargetDepotNo = new Label();
            this.cmbSourceDepotName = new ComboBox();
            this.lblSourceDepotNo = new Label();
            this.dtpDocumentDateTime = new DateTimePicker();
            this.txtDocumentNo = new TextBox();
            this.txtMessage = new TextBox();
            this.lblMessage = new Label();
            this.lblDocumentNo = new Label();
            this.dtpReceiptDateTime = new DateTimePicker();
            this.txtReceiptNo = new TextBox();
            this.lblReceiptNo = new Label();
            this.tlbToolbar = new ToolBar();
            this.btnChooseCheque = new ToolBarButton();
            this.btnDelete = new ToolBarButton();
            this.btnSeparator = new ToolBarButton();
            this.btnFind = new ToolBarButton();
            this.dgDataGrid = new DataGridEx();
            this.pnlSplitter = new Panel();
            this.pnlTotals = new Panel();
            this.ttToolTip = new ToolTip(this.components);
            this.pnlButtons.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.dgDataGrid.BeginInit();
            this.pnlTotals.SuspendLayout();
            base.SuspendLayout();
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Location = new Point(0, 0x185);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(0x2b0, 40);
            this.pnlButtons.TabIndex = 4;
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(608, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x48, 0x18);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Location = new Point(528, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x48, 0x18);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.txtChequeCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtChequeCount.Location = new Point(528, 8);
            this.txtChequeCount.Name = "txtChequeCount";
            this.txtChequeCount.ReadOnly = true;
            this.txtChequeCount.Size = new Size(0x98, 20);
            this.txtChequeCount.TabIndex = 2;
            this.txtChequeCount.TabStop = false;
            this.txtChequeCount.TextAlign = HorizontalAlignment.Right;
            this.lblChequeCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblChequeCount.Location = new Point(408, 8);
            this.lblChequeCount.Name = "lblChequeCount";
            this.lblChequeCount.Size = new Size(0x70, 0x10);
            this.lblChequeCount.TabIndex = 0x2b;
            this.lblChequeCount.Text = "Çek / Senet Sayısı";
            this.lblChequeCount.TextAlign = ContentAlignment.MiddleLeft;
            this.pnlInfo.Controls.Add(this.cmbTargetDepotName);
            this.pnlInfo.Controls.Add(this.lblTargetDepotNo);
            this.pnlInfo.Controls.Add(this.cmbSourceDepotName);
            this.pnlInfo.Controls.Add(this.lblSourceDepotNo);
            this.pnlInfo.Controls.Add(this.dtpDocumentDateTime);
            this.pnlInfo.Controls.Add(this.txtDocumentNo);
            this.pnlInfo.Controls.Add(this.txtMessage);
            this.pnlInfo.Controls.Add(this.lblMessage);
            this.pnlInfo.Controls.Add(this.lblDocumentNo);
            this.pnlInfo.Controls.Add(this.dtpReceiptDateTime);
            this.pnlInfo.Controls.Add(this.txtReceiptNo);
            this.pnlInfo.Controls.Add(this.lblReceiptNo);
            this.pnlInfo.Dock = DockStyle.Top;
            this.pnlInfo.Location = new Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new Size(0x2b0, 0x68);
            this.pnlInfo.TabIndex = 0;
            this.cmbTargetDepotName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTargetDepotName.Location = new Point(0x1f0, 40);
            this.cmbTargetDepotName.Name = "cmbTargetDepotName";
            this.cmbTargetDepotName.Size = new Size(0xb8, 0x15);
            this.cmbTargetDepotName.TabIndex = 8;
            this.lblTargetDepotNo.Location = new Point(0x188, 40);
            this.lblTargetDepotNo.Name = "lblTargetDepotNo";
            this.lblTargetDepotNo.Size = new Size(0x60, 0x10);
            this.lblTargetDepotNo.TabIndex = 0x2c;
            this.lblTargetDepotNo.Text = "Hedef Depo";
            this.cmbSourceDepotName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSourceDepotName.Location = new Point(0x1f0, 8);
            this.cmbSourceDepotName.Name = "cmbSourceDepotName";
            this.cmbSourceDepotName.Size = new Size(0xb8, 0x15);
            this.cmbSourceDepotName.TabIndex = 5;
            this.lblSourceDepotNo.Location = new Point(0x188, 8);
            this.lblSourceDepotNo.Name = "lblSourceDepotNo";
            this.lblSourceDepotNo.Size = new Size(0x60, 0x10);
            this.lblSourceDepotNo.TabIndex = 40;
            this.lblSourceDepotNo.Text = "Kaynak Depo";
            this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpDocumentDateTime.Format = DateTimePickerFormat.Custom;
            this.dtpDocumentDateTime.Location = new Point(0x100, 40);
            this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
            this.dtpDocumentDateTime.Size = new Size(0x80, 20);
            this.dtpDocumentDateTime.TabIndex = 3;
            this.txtDocumentNo.Location = new Point(0x98, 40);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Size = new Size(0x60, 20);
            this.txtDocumentNo.TabIndex = 2;
            this.txtDocumentNo.TextAlign = HorizontalAlignment.Right;
            this.txtMessage.Location = new Point(0x98, 0x48);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new Size(0x210, 20);
            this.txtMessage.TabIndex = 10;
            this.lblMessage.Location = new Point(8, 0x48);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0x88, 0x10);
            this.lblMessage.TabIndex = 0x23;
            this.lblMessage.Text = "Açıklama";
            this.lblDocumentNo.Location = new Point(8, 40);
            this.lblDocumentNo.Name = "lblDocumentNo";
            this.lblDocumentNo.Size = new Size(0x88, 0x10);
            this.lblDocumentNo.TabIndex = 0x1f;
            this.lblDocumentNo.Text = "Evrak No / Tarihi / Saati";
            this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpReceiptDateTime.Format = DateTimePickerFormat.Custom;
            this.dtpReceiptDateTime.Location = new Point(0x100, 8);
            this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
            this.dtpReceiptDateTime.Size = new Size(0x80, 20);
            this.dtpReceiptDateTime.TabIndex = 1;
            this.txtReceiptNo.Location = new Point(0x98, 8);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.ReadOnly = true;
            this.txtReceiptNo.Size = new Size(0x60, 20);
            this.txtReceiptNo.TabIndex = 0;
            this.txtReceiptNo.TabStop = false;
            this.txtReceiptNo.TextAlign = HorizontalAlignment.Right;
            this.lblReceiptNo.Location = new Point(8, 8);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new Size(0x88, 0x10);
            this.lblReceiptNo.TabIndex = 0x1d;
            this.lblReceiptNo.Text = "Fiş No / Tarihi / Saati";
            this.tlbToolbar.Appearance = ToolBarAppearance.Flat;
            this.tlbToolbar.Buttons.AddRange(new ToolBarButton[] { this.btnChooseCheque, this.btnDelete, this.btnSeparator, this.btnFind });
            this.tlbToolbar.DropDownArrows = true;
            this.tlbToolbar.Location = new Point(0, 0x68);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.ShowToolTips = true;
            this.tlbToolbar.Size = new Size(0x2b0, 0x1c);
            this.tlbToolbar.TabIndex = 6;
            this.tlbToolbar.TextAlign = ToolBarTextAlign.Right;
            this.tlbToolbar.Wrappable = false;
            this.tlbToolbar.ButtonClick += new ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
            this.btnChooseCheque.ImageIndex = 0x11;
            this.btnChooseCheque.Name = "btnNew";
            this.btnChooseCheque.Text = "Çek / Senet Seç";
            this.btnChooseCheque.ToolTipText = "Çek / Senet Seç";
            this.btnDelete.ImageIndex = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Sil";
            this.btnDelete.ToolTipText = "Sil";
            this.btnSeparator.Name = "btnSeparator";
            this.btnSeparator.Style = ToolBarButtonStyle.Separator;
            this.btnFind.ImageIndex = 3;
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "Ara";
            this.btnFind.ToolTipText = "Ara";
            this.dgDataGrid.CaptionVisible = false;
            this.dgDataGrid.DataMember = "";
            this.dgDataGrid.Dock = DockStyle.Fill;
            this.dgDataGrid.FlatMode = true;
            this.dgDataGrid.HeaderForeColor = SystemColors.ControlText;
            this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
            this.dgDataGrid.LayoutHandler.Form = this;
            this.dgDataGrid.Location = new Point(0, 0x84);
            this.dgDataGrid.Name = "dgDataGrid";
            this.dgDataGrid.ReadOnly = true;
            this.dgDataGrid.Size = new Size(0x2b0, 0xd5);
            this.dgDataGrid.TabIndex = 1;
            this.pnlSplitter.BorderStyle = BorderStyle.Fixed3D;
            this.pnlSplitter.Dock = DockStyle.Bottom;
            this.pnlSplitter.Location = new Point(0, 0x181);
            this.pnlSplitter.Name = "pnlSplitter";
            this.pnlSplitter.Size = new Size(0x2b0, 4);
            this.pnlSplitter.TabIndex = 3;
            this.pnlTotals.Controls.Add(this.txtChequeCount);
            this.pnlTotals.Controls.Add(this.lblChequeCount);
            this.pnlTotals.Dock = DockStyle.Bottom;
            this.pnlTotals.Location = new Point(0, 0x159);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new Size(0x2b0, 40);
            this.pnlTotals.TabIndex = 2;
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x2b0, 0x1c5);
            base.Controls.Add(this.dgDataGrid);
            base.Controls.Add(this.pnlTotals);
            base.Controls.Add(this.pnlSplitter);
            base.Controls.Add(this.tlbToolbar);
            base.Controls.Add(this.pnlInfo);
            base.Controls.Add(this.pnlButtons);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(0x2b8, 300);
            base.Name = "CfrmChequeTransferReceiptInfo";
            this.Text = "Çek / Senet Transfer Fişi Bilgisi";
            this.pnlButtons.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.dgDataGrid.EndInit();
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void OnCreateForm()
        {
            this.SetLanguage();
            // A new record not yet added to the table has the Detached state.
            this.Row = ((DataRowView) this.BindingContext[this.dtMaster].Current).Row;
            // A detached row has no stored receipt number, so the column's default value is used
            // to load details.
            int num = (this.Row.RowState == DataRowState.Detached) ? ((int) this.dtMaster.Columns["ReceiptNo"].DefaultValue) : ((int) this.Row["ReceiptNo"]);
            if (this.Row.RowState != DataRowState.Detached)
            {
                // Only an existing row gets a snapshot; for a new row Master_Copied stays null.
                this.Master_Copied = this.Row.ItemArray;
            }
            // Details are loaded before the count and the copy, so dtDetail_Copied holds the
            // loaded state.
            CfrmChequeTransferReceipts.PrepareTablesData(this.daDetail, this.dtDetail, this.daCheques, this.dtCheques, num);
            this.CalculateTotals();
            this.dtDetail_Copied = this.dtDetail.Copy();
            // ValueMember and DisplayMember are set before DataSource, so binding uses the right
            // columns.
            this.cmbSourceDepotName.ValueMember = "DepotNo";
            this.cmbSourceDepotName.DisplayMember = "DepotName";
            this.cmbSourceDepotName.DataSource = this.dtSourceDepots;
            this.cmbTargetDepotName.ValueMember = "DepotNo";
            this.cmbTargetDepotName.DisplayMember = "DepotName";
            this.cmbTargetDepotName.DataSource = this.dtTargetDepots;
            CBinding.SetDataBinding(this.txtReceiptNo, "Text", this.dtMaster, "ReceiptNo");
            CBinding.SetDataBinding(this.dtpReceiptDateTime, "Value", this.dtMaster, "ReceiptDateTime");
            CBinding.SetDataBinding(this.txtDocumentNo, "Text", this.dtMaster, "DocumentNo");
            CBinding.SetDataBinding(this.dtpDocumentDateTime, "Value", this.dtMaster, "DocumentDateTime");
            // SelectedValue binds the depot number, not the displayed name; names are copied in
            // SetDisplayFieldValues.
            CBinding.SetDataBinding(this.cmbSourceDepotName, "SelectedValue", this.dtMaster, "SourceDepotNo");
            CBinding.SetDataBinding(this.cmbTargetDepotName, "SelectedValue", this.dtMaster, "TargetDepotNo");
            CBinding.SetDataBinding(this.txtMessage, "Text", this.dtMaster, "Message");
            CBinding.SetDataBinding(this.txtChequeCount, "Text", this.dtMaster, "ChequeCount");
            // The read-only grid shows the cheque rows; deletes locate the matching detail row by
            // WalletNo.
            this.dgDataGrid.DataSource = this.dtCheques;
            CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.Cheques);
            this.SetDepotSelectionState();
        }

        /// <summary>
        /// Callback handed to the chooser, so cheques it reports go through the same AddCheques
        /// path as the returned array.
        /// </summary>
        public void OnChooseCheque(DataRow[] Rows)
        {
            this.AddCheques(Rows);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // The row, both tables and both snapshots are passed to
            // CfrmChequeTransferReceipts.OnSaveRecord.
            if (this.DialogResult == DialogResult.OK)
            {
                CDataProcesses.UpdateRecord(this.BindingContext, this.daMaster, this.dtMaster, this.daDetail, this.dtDetail, new COnProcessRecord(CfrmChequeTransferReceipts.OnSaveRecord), new object[] { this.Row, this.dtMaster, this.dtDetail, this.Master_Copied, this.dtDetail_Copied }, true);
            }
            else
            {
                // Reverts edits made through the bindings to the master row.
                this.BindingContext[this.dtMaster].CancelCurrentEdit();
            }
        }

        public void SetDepotSelectionState()
        {
            // The chooser is opened with the row's SourceDepotNo, so the depot may change only
            // while no cheques are listed.
            this.cmbSourceDepotName.Enabled = this.dtCheques.DefaultView.Count == 0;
        }

        public void SetDisplayFieldValues()
        {
            // Date-time bindings are removed first. Each combo shares the form's BindingContext,
            // so Current follows the selected depot.
            CBinding.RemoveDateTimeControlDataBindings(this);
            DataRowView current = (DataRowView) this.BindingContext[this.dtSourceDepots].Current;
            this.Row["SourceDepotName"] = current["DepotName"];
            current = (DataRowView) this.BindingContext[this.dtTargetDepots].Current;
            this.Row["TargetDepotName"] = current["DepotName"];
        }

        public override void SetLanguage()
        {
            base.SetLanguage();
            // The index walks the regional text array in a fixed order, so reordering these calls
            // shifts every text.
            int index = 0;
            CCommon.SetObjectText(this, CRegional.ChequeTransferReceiptInfo[index++]);
            CCommon.SetObjectText(this.lblReceiptNo, CRegional.ChequeTransferReceiptInfo[index++]);
            CCommon.SetObjectText(this.lblDocumentNo, CRegional.ChequeTransferReceiptInfo[index++]);
            CCommon.SetObjectText(this.lblMessage, CRegional.ChequeTransferReceiptInfo[index++]);
            CCommon.SetObjectText(this.lblSourceDepotNo, CRegional.ChequeTransferReceiptInfo[index++]);
            CCommon.SetObjectText(this.lblTargetDepotNo, CRegional.ChequeTransferReceiptInfo[index++]);
            CCommon.SetObjectText(this.lblChequeCount, CRegional.ChequeTransferReceiptInfo[index++]);
            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
        }

        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            this.ToolbarButtonClick(e.Button);
        }

        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            this.tlbToolbar.Focus();
            if (Button == this.btnChooseCheque)
            {
                DataRow[] rowArray = null;
                int[] pKeys = null;
                // WalletNo values of the listed cheques go to the chooser; pKeys stays null when
                // none are listed.
                if (this.dtCheques.DefaultView.Count != 0)
                {
                    pKeys = new int[this.dtCheques.DefaultView.Count];
                    for (int i = 0; i < this.dtCheques.DefaultView.Count; i++)
                    {
                        pKeys[i] = (int) this.dtCheques.DefaultView[i]["WalletNo"];
                    }
                }
                // Rows returned when the chooser closes are added here, in addition to any that
                // arrive through OnChooseCheque.
                rowArray = CfrmChooseCheque.Show((int) this.Row["SourceDepotNo"], pKeys, new COnChooseCheque(this.OnChooseCheque));
                if (rowArray != null)
                {
                    this.AddCheques(rowArray);
                }
            }
            else if (Button == this.btnDelete)
            {
                if (this.dtCheques.DefaultView.Count > 0)
                {
                    string text = CRegional.ChequeTransferReceiptInfo_Messages[1][CCommon.LanguageIndex];
                    if (MessageBox.Show(this, text, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The grid position indexes dtCheques' default view. The matching detail
                        // row is deleted only if found, but the cheque row is always deleted.
                        int pKey = (int) this.dtCheques.DefaultView[this.BindingContext[this.dtCheques].Position]["WalletNo"];
                        int index = CDataSearch.Search(this.dtDetail, "WalletNo", pKey);
                        if (index != -1)
                        {
                            this.dtDetail.DefaultView.Delete(index);
                        }
                        this.dtCheques.DefaultView.Delete(this.BindingContext[this.dtCheques].Position);
                        this.CalculateTotals();
                    }
                }
            }
            else if ((Button == this.btnFind) && (this.dtDetail.DefaultView.Count > 0))
            {
                // The search runs only when there are detail rows to search.
                CfrmFind.ShowFind(this.BindingContext, this.FindInfo, this.dtDetail, null);
            }
            // Runs after every button, so adding or deleting cheques immediately changes the depot
            // lock.
            this.SetDepotSelectionState();
        }
    }
}
