/*
 * Lists every POS device, bank card and installment option in a single-selection list and returns
 * the chosen row's values through public fields. One joined query fills a table; the list items
 * are added in that table's view order, so an item's Index is also its row index. OK stays
 * disabled until an item is selected, double-click acts as OK, and the public fields are written
 * only when OK is pressed.
 */
#region NameSpaces

using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using Framework.Utils;
using Framework.Windows;

#endregion

namespace QuickShop
{
	#region CfrmChooseCreditCardInstallment

    /// <summary>
    /// Kredi Kartı / Taksit Seçimi
    /// </summary>
	public class CfrmChooseCreditCardInstallment : CfrmBaseForm
	{
		#region Variables

		#region Controls
		#region Non-Data Controls

		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.ListView lvCardsAndInstallments;
		private System.Windows.Forms.ColumnHeader colCardName;
		private System.Windows.Forms.ColumnHeader colInstallmentCount;
		private System.Windows.Forms.ColumnHeader colBankName;
		private System.Windows.Forms.ColumnHeader colDeviceName;

		#endregion
		
		private System.ComponentModel.Container components = null;
		#endregion

		#region Classes
		
		/// <summary>
		/// The adapter and table are filled once in OnCreateForm and read again in btnOk_Click.
		/// </summary>
		private OleDbDataAdapter daCardsAndInstallments;
		
		#endregion

		#region Base Variables

		private System.Data.DataTable dtCardsAndInstallments;

		#endregion

		#region General Variables
		
		#region Public
		
		#region Return Values

		/// <summary>
		/// These five fields are set only in btnOk_Click; after Cancel they keep whatever value
		/// they already had.
		/// </summary>
		public int DeviceNo;
		public int CardNo;
		public int InstallmentCount;
		public int MaturityDayCount;
		public float CommisionPercentage;

        #endregion

        #endregion Public
        
        #endregion General Variables

        #endregion Variables

        #region Constructor

        public CfrmChooseCreditCardInstallment()
        {
            InitializeComponent();

            OnCreateForm();
        }

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code
        private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lvCardsAndInstallments = new System.Windows.Forms.ListView();
			this.colDeviceName = new System.Windows.Forms.ColumnHeader();
			this.colBankName = new System.Windows.Forms.ColumnHeader();
			this.colCardName = new System.Windows.Forms.ColumnHeader();
			this.colInstallmentCount = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(376, 264);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Enabled = false;
			this.btnOk.Location = new System.Drawing.Point(296, 264);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lvCardsAndInstallments
			// 
			this.lvCardsAndInstallments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									  this.colDeviceName,
																									  this.colBankName,
																									  this.colCardName,
																									  this.colInstallmentCount});
			this.lvCardsAndInstallments.FullRowSelect = true;
			this.lvCardsAndInstallments.GridLines = true;
			this.lvCardsAndInstallments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvCardsAndInstallments.HideSelection = false;
			this.lvCardsAndInstallments.Location = new System.Drawing.Point(8, 8);
			this.lvCardsAndInstallments.MultiSelect = false;
			this.lvCardsAndInstallments.Name = "lvCardsAndInstallments";
			this.lvCardsAndInstallments.Size = new System.Drawing.Size(440, 248);
			this.lvCardsAndInstallments.TabIndex = 0;
			this.lvCardsAndInstallments.View = System.Windows.Forms.View.Details;
			this.lvCardsAndInstallments.Resize += new System.EventHandler(this.lvCardsAndInstallments_Resize);
			this.lvCardsAndInstallments.DoubleClick += new System.EventHandler(this.lvCardsAndInstallments_DoubleClick);
			this.lvCardsAndInstallments.SelectedIndexChanged += new System.EventHandler(this.lvCardsAndInstallments_SelectedIndexChanged);
			// 
			// colDeviceName
			// 
			this.colDeviceName.Text = "Cihaz Adı";
			this.colDeviceName.Width = 107;
			// 
			// colBankName
			// 
			this.colBankName.Text = "Banka Adı";
			this.colBankName.Width = 127;
			// 
			// colCardName
			// 
			this.colCardName.Text = "Kart Adı";
			this.colCardName.Width = 106;
			// 
			// colInstallmentCount
			// 
			this.colInstallmentCount.Text = "Taksit Sayısı";
			this.colInstallmentCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colInstallmentCount.Width = 79;
			// 
			// CfrmChooseCreditCardInstallment
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(458, 295);
			this.Controls.Add(this.lvCardsAndInstallments);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmChooseCreditCardInstallment";
			this.Text = "Kredi Kartı / Taksit Seçimi";
			this.ResumeLayout(false);

		}
		#endregion
		#endregion 

		#region Set Language

		public override void SetLanguage()
		{
			base.SetLanguage();

			// Only the first ChooseCreditCardInstallment entry is used here, for the form's title.
			int i = 0;
			CCommon.SetObjectText(this, CRegional.ChooseCreditCardInstallment[i++]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

        #endregion

        #region OnCreateForm

        private void OnCreateForm()
		{
			SetLanguage();
            
			// Left joins keep every installment row even when its device card, device, card or
			// bank row is missing, which can leave those columns null. CardNo 0 is shown as a
			// fixed label instead of a card name, and the sort by device, card and installment
			// count sets the list order.
			string Query = "SELECT" +
							" BankPOSDeviceCardInstallments.DeviceNo, BankPOSDeviceCards.CardNo, BankPOSDeviceCardInstallments.InstallmentCount, BankPOSDeviceCardInstallments.MaturityDayCount, BankPOSDeviceCardInstallments.CommisionPercentage," +
							" BankPOSDevices.DeviceName," +
							" Banks.BankName," +
							" IIF(BankPOSDeviceCards.CardNo = 0, '<Tanımsız Kart>', BankCards.CardName) AS CardName" +
							" FROM" +
							" (((BankPOSDeviceCardInstallments" +
							" LEFT OUTER JOIN BankPOSDeviceCards ON BankPOSDeviceCards.DeviceNo = BankPOSDeviceCardInstallments.DeviceNo AND BankPOSDeviceCards.OrderNo = BankPOSDeviceCardInstallments.OrderNo)" + 
							" LEFT OUTER JOIN BankPOSDevices ON BankPOSDevices.DeviceNo = BankPOSDeviceCardInstallments.DeviceNo)" +
							" LEFT OUTER JOIN BankCards ON BankCards.CardNo = BankPOSDeviceCards.CardNo)" +
							" LEFT OUTER JOIN Banks ON Banks.BankNo = BankCards.BankNo" +
							" ORDER BY" +
							" BankPOSDeviceCardInstallments.DeviceNo," +
							" BankPOSDeviceCards.CardNo," +
							" BankPOSDeviceCardInstallments.InstallmentCount";

			CDataProcesses.FillDataTable(ref daCardsAndInstallments, ref dtCardsAndInstallments, null, Query);

			// The list is cleared so that item indexes start at 0 and match the view's row
			// indexes, which btnOk_Click depends on.
			lvCardsAndInstallments.Items.Clear();

			for (int i = 0; i < dtCardsAndInstallments.DefaultView.Count; i++)
			{
				ListViewItem lvItem = lvCardsAndInstallments.Items.Add(dtCardsAndInstallments.DefaultView[i]["DeviceName"].ToString());
				lvItem.SubItems.Add(dtCardsAndInstallments.DefaultView[i]["BankName"].ToString());
				lvItem.SubItems.Add(dtCardsAndInstallments.DefaultView[i]["CardName"].ToString());
				lvItem.SubItems.Add(dtCardsAndInstallments.DefaultView[i]["InstallmentCount"].ToString());

				// The first row is preselected; with an empty result no item is selected and OK
				// stays disabled.
				if (i == 0)
				{
					lvItem.Focused = true;
					lvItem.Selected = true;
				}
			}

			// Called once here so the columns are sized before any resize event happens.
			lvCardsAndInstallments_Resize(null, null);
		}

        #endregion

        #region Button Events

        private void btnOk_Click(object sender, EventArgs e)
		{
			// The selected item's Index is used directly as the row index into DefaultView, which
			// holds because items were added in view order.
			DataRowView dataView = dtCardsAndInstallments.DefaultView[lvCardsAndInstallments.SelectedItems[0].Index];

			DeviceNo = (int)dataView["DeviceNo"];
			// CardNo comes from a left-joined table and is null when no device card row matched;
			// that case is returned as 0.
			CardNo = dataView["CardNo"] is DBNull ? 0 : (int)dataView["CardNo"];
			InstallmentCount = (int)dataView["InstallmentCount"];
			MaturityDayCount = (int)dataView["MaturityDayCount"];
			CommisionPercentage = (float)dataView["CommisionPercentage"];

			DialogResult = DialogResult.OK;

			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;

			Close();
		}

		#endregion

		#region ListView Events

		private void lvCardsAndInstallments_Resize(object sender, EventArgs e)
		{
			// The column widths are given in list order: device, bank, card, installment count.
			CWindowsHelper.ResizeListViewColumns(lvCardsAndInstallments, new int[] { 140, 140, 140, 100 });
		}

		private void lvCardsAndInstallments_SelectedIndexChanged(object sender, EventArgs e)
		{
			// OK is enabled only while an item is selected, so btnOk_Click can always read
			// SelectedItems[0].
			btnOk.Enabled = lvCardsAndInstallments.SelectedItems.Count > 0;
		}

		private void lvCardsAndInstallments_DoubleClick(object sender, EventArgs e)
		{
			// The Enabled check stops a double-click from accepting when nothing is selected.
			if (btnOk.Enabled)
				btnOk.PerformClick();
		}

        #endregion
    }

	#endregion
}
