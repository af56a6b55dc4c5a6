/*
 * Edits one card entry of a bank POS device and manages that card's installment plans. The
 * constructor takes the caller's BindingContext and tables, so the card being edited is whatever
 * row is current in dtCards. Choosing a card in the combo box moves the dtBankCards position,
 * which refills the read-only bank name and card type boxes. The grid shows only installments
 * whose OrderNo matches this card, and each one is edited in CfrmBankPOSDeviceCardInstallmentInfo.
 * Closing with OK commits the card edit; any other result cancels it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
	public class CfrmBankPOSDeviceCardInfo : CfrmBaseForm
	{
		Button btnCancel,
			   btnOk;
		Panel pnlBankPOSDeviceInfo,
			  pnlButtons;
		Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		private Label lblCardNo;
		public ComboBox cmbCardNo;
		private Label lblBankName;
		public TextBox txtBankName;
		private Label lblCardType;
		public TextBox txtCardType;
		private Button btnBankCards;
		private Label lblInstallments;

		ToolTip ttToolTip;
		private IContainer components;
		OleDbDataAdapter daCards;
		DataTable dtCards;
		OleDbDataAdapter daInstallments;
		DataTable dtInstallments;
		OleDbDataAdapter daBankCards;
		DataTable dtBankCards;
		/// <summary>
		/// The dtCards row being edited, captured once in OnCreateForm; OK validation and
		/// SetDisplayFieldValues read and write it directly.
		/// </summary>
		DataRow Row;

		public CfrmBankPOSDeviceCardInfo
			(
			BindingContext BindingContext,
			OleDbDataAdapter daCards,
			DataTable dtCards,
			OleDbDataAdapter daInstallments,
			DataTable dtInstallments,
			OleDbDataAdapter daBankCards,
			DataTable dtBankCards
			)
		{
			InitializeComponent();

			// Must be set before OnCreateForm, which reads the current row of dtCards through this
			// context.
			this.BindingContext = BindingContext;
			this.daCards = daCards;
			this.dtCards = dtCards;
			this.daInstallments = daInstallments;
			this.dtInstallments = dtInstallments;
			this.daBankCards = daBankCards;
			this.dtBankCards = dtBankCards;
			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblCardNo = new Label();
			this.cmbCardNo = new ComboBox();
			this.pnlBankPOSDeviceInfo = new System.Windows.Forms.Panel();
			this.btnBankCards = new Button();
			this.txtCardType = new TextBox();
			this.lblCardType = new Label();
			this.txtBankName = new TextBox();
			this.lblBankName = new Label();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.lblInstallments = new Label();
			this.ttToolTip = new ToolTip(this.components);
			this.pnlBankPOSDeviceInfo.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(294, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(214, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblCardNo
			// 
			this.lblCardNo.Location = new System.Drawing.Point(8, 8);
			this.lblCardNo.Name = "lblCardNo";
			this.lblCardNo.Size = new System.Drawing.Size(120, 16);
			this.lblCardNo.TabIndex = 67;
			this.lblCardNo.Text = "Kart";
			// 
			// cmbCardNo
			// 
			this.cmbCardNo.Location = new System.Drawing.Point(136, 8);
			this.cmbCardNo.Name = "cmbCardNo";
			this.cmbCardNo.Size = new System.Drawing.Size(200, 21);
			this.cmbCardNo.TabIndex = 0;
			// pnlBankPOSDeviceInfo
			// 
			this.pnlBankPOSDeviceInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.btnBankCards,
																							this.txtCardType,
																							this.lblCardType,
																							this.txtBankName,
																							this.lblBankName,
																							this.lblCardNo,
																							this.cmbCardNo});
			this.pnlBankPOSDeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBankPOSDeviceInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlBankPOSDeviceInfo.Name = "pnlBankPOSDeviceInfo";
			this.pnlBankPOSDeviceInfo.Size = new System.Drawing.Size(376, 104);
			this.pnlBankPOSDeviceInfo.TabIndex = 0;
			// 
			// btnBankCards
			// 
			this.btnBankCards.Location = new System.Drawing.Point(344, 8);
			this.btnBankCards.Name = "btnBankCards";
			this.btnBankCards.Size = new System.Drawing.Size(24, 24);
			this.btnBankCards.TabIndex = 1;
			this.btnBankCards.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBankCards, "Banka Kartları");
			this.btnBankCards.Click += new System.EventHandler(this.btnBankCards_Click);
			// 
			// txtCardType
			// 
			this.txtCardType.Location = new System.Drawing.Point(136, 72);
			this.txtCardType.Name = "txtCardType";
			this.txtCardType.ReadOnly = true;
			this.txtCardType.Size = new System.Drawing.Size(232, 20);
			this.txtCardType.TabIndex = 3;
			this.txtCardType.Text = "";
			// 
			// lblCardType
			// 
			this.lblCardType.Location = new System.Drawing.Point(8, 72);
			this.lblCardType.Name = "lblCardType";
			this.lblCardType.Size = new System.Drawing.Size(120, 16);
			this.lblCardType.TabIndex = 107;
			this.lblCardType.Text = "Kart Tipi";
			// 
			// txtBankName
			// 
			this.txtBankName.Location = new System.Drawing.Point(136, 40);
			this.txtBankName.Name = "txtBankName";
			this.txtBankName.ReadOnly = true;
			this.txtBankName.Size = new System.Drawing.Size(232, 20);
			this.txtBankName.TabIndex = 2;
			this.txtBankName.Text = "";
			// 
			// lblBankName
			// 
			this.lblBankName.Location = new System.Drawing.Point(8, 40);
			this.lblBankName.Name = "lblBankName";
			this.lblBankName.Size = new System.Drawing.Size(120, 16);
			this.lblBankName.TabIndex = 101;
			this.lblBankName.Text = "Banka Adı";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.btnCancel,
																					 this.btnOk});
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 285);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(376, 40);
			this.pnlButtons.TabIndex = 4;
			// 
			// dgDataGrid
			// 
			this.dgDataGrid.CaptionVisible = false;
			this.dgDataGrid.DataMember = "";
			this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDataGrid.FlatMode = true;
			this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 148);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(376, 137);
			this.dgDataGrid.TabIndex = 3;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnNew,
																						  this.btnEdit,
																						  this.btnDelete});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 120);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(376, 28);
			this.tlbToolbar.TabIndex = 2;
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
			// lblInstallments
			// 
			this.lblInstallments.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblInstallments.BorderStyle = BorderStyle.Fixed3D;
			this.lblInstallments.Dock = DockStyle.Top;
			this.lblInstallments.ForeColor = Color.White;
			this.lblInstallments.Location = new Point(0, 104);
			this.lblInstallments.Name = "lblInstallments";
			this.lblInstallments.Size = new Size(376, 16);
			this.lblInstallments.TabIndex = 1;
			this.lblInstallments.Text = "Kart Taksiteri";
			this.lblInstallments.TextAlign = ContentAlignment.MiddleCenter;

			// 
			// CfrmBankPOSDeviceCardInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(376, 325);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(lblInstallments);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlBankPOSDeviceInfo);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(384, 352);
			this.Name = "CfrmBankPOSDeviceCardInfo";
			this.Text = "Banka POS Cihaz Kart Bilgisi";
			this.pnlBankPOSDeviceInfo.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		public override void SetLanguage()
		{
			base.SetLanguage();
			int Index = 0;
			// Entries are used in call order, so the title takes entry 0 and lblInstallments entry
			// 4; reordering these lines shifts every caption.
			CCommon.SetObjectText(this,									CRegional.BankPOSDeviceCardInfo[Index ++]);
			CCommon.SetObjectText(this.lblCardNo,						CRegional.BankPOSDeviceCardInfo[Index ++]);
			CCommon.SetObjectText(this.lblBankName,						CRegional.BankPOSDeviceCardInfo[Index ++]);
			CCommon.SetObjectText(this.lblCardType,						CRegional.BankPOSDeviceCardInfo[Index ++]);
			CCommon.SetObjectText(this.lblInstallments,					CRegional.BankPOSDeviceCardInfo[Index ++]);
			CCommon.SetObjectText(this.btnOk,							CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel,						CRegional.CommonButtons[1]);
		}
		void OnCreateForm()
		{
			SetLanguage();

			cmbCardNo.ValueMember = "CardNo";
			cmbCardNo.DisplayMember = "CardName";
			// Because the combo is bound to dtBankCards in the same BindingContext, choosing an
			// item moves that table's current position, which the two text boxes below follow.
			cmbCardNo.DataSource = dtBankCards;

			CBinding.SetDataBinding(cmbCardNo,			"SelectedValue",	dtCards,		"CardNo");
			CBinding.SetDataBinding(txtBankName,		"Text",				dtBankCards,	"BankName");
			CBinding.SetDataBinding(txtCardType,		"Text",				dtBankCards,	"CardTypeName");

			Row = ((DataRowView)(BindingContext[dtCards].Current)).Row;

			int OrderNo;
			// A row that is still Detached gets its OrderNo from the column default instead;
			// either value is cast to int, so it must not be null.
			if (Row.RowState == DataRowState.Detached)
			{
				OrderNo = (int)dtCards.Columns["OrderNo"].DefaultValue;
			}
			else
			{
				OrderNo = (int)Row["OrderNo"];
			}
			// New installment rows then inherit this card's OrderNo, and the filter shows only
			// those; for OrderNo 3 the filter is "OrderNo = 3".
			dtInstallments.Columns["OrderNo"].DefaultValue = OrderNo;

			dtInstallments.DefaultView.RowFilter = "OrderNo = " + OrderNo.ToString();
			dgDataGrid.DataSource = dtInstallments;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.BankPOSDeviceCardInstallments);

			btnBankCards.Enabled = CCommon.UserInfo.UserRights.BankCards_Read;
		}
		public bool ShowForm()
		{
			// Opens on whatever installment row is current in the shared context; that dialog ends
			// or cancels the edit when it closes.
			using (CfrmBankPOSDeviceCardInstallmentInfo Form = new CfrmBankPOSDeviceCardInstallmentInfo(BindingContext, daInstallments, dtInstallments))
			{
				return Form.ShowDialog(this) == DialogResult.OK;
			}
		}
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);
			if (DialogResult == DialogResult.OK)
			{
				// OK keeps the pending card edit, while Cancel or closing the window in any other
				// way discards it.
				BindingContext[dtCards].EndCurrentEdit();
			}
			else
			{
				BindingContext[dtCards].CancelCurrentEdit();
			}
		}
		void btnBankCards_Click(object sender, EventArgs e)
		{
			CCommon.ShowAndSetBankCardsDataBindings(this, ref dtCards, ref daCards, ref dtBankCards, cmbCardNo);
		}
		void btnOk_Click(object sender, EventArgs e)
		{
			// The index returned for this CardNo must equal the current position; otherwise a
			// message is shown and the form stays open.
			if (CDataSearch.Search(dtCards, CTableInfos.BankPOSDeviceCards["CardNo"], Row["CardNo"]) != BindingContext[dtCards].Position)
			{
				MessageBox.Show(this, CRegional.BankPOSDeviceCardInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				cmbCardNo.Focus();
				return;
			}

			// Copies the chosen card's display names into the row before it is committed.
			SetDisplayFieldValues();

			DialogResult = DialogResult.OK;
			Close();
		}
		void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking the grid behaves like Edit, but only while the Edit button is
			// enabled.
			if (btnEdit.Enabled)
			{
				ToolbarButtonClick(btnEdit);
			}
		}
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// Set before AddNew so the new row takes it: if the highest InstallmentNo is 4,
				// the new row gets 5.
				dtInstallments.Columns["InstallmentNo"].DefaultValue = CDataSearch.GetMaxValue(dtInstallments, "InstallmentNo") + 1;

				BindingContext[dtInstallments].AddNew();

				ShowForm();
			}
			else if (Button == btnEdit)
			{
				// Edit and Delete do nothing when the filtered view is empty.
				if (dtInstallments.DefaultView.Count > 0)
				{
					ShowForm();
				}
			}
			else if (Button == btnDelete)
			{
				if (dtInstallments.DefaultView.Count > 0)
				{
					if (MessageBox.Show(this, CRegional.BankPOSDeviceCardInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The position is an index into the filtered DefaultView, so the row
						// removed is the one selected in the grid.
						dtInstallments.DefaultView.Delete(BindingContext[dtInstallments].Position);
					}
				}
			}
		}
		void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		public void SetDisplayFieldValues()
		{
			CBinding.RemoveDateTimeControlDataBindings(this);

			// The current dtBankCards row is the card chosen in cmbCardNo.
			DataRowView DataRowView = (DataRowView)(BindingContext[dtBankCards].Current);
			Row["CardName"]			= DataRowView["CardName"];
			Row["BankName"]			= DataRowView["BankName"];
			Row["CardTypeName"]		= DataRowView["CardTypeName"];
		}
	}
}
