/*
 * Shows a dialog for picking many stock cards at once, from either a stock group or a search
 * filter, and setting the amount to take for each. The two tabs each hold their own table, filled
 * through one shared adapter. Switching tabs repoints dtActiveTable, and the amount button writes
 * only to that table. Choosing a group reloads the group table with a query for that group number,
 * and the filter dialog reloads the filtered table through LoadRecords.
 */
#region NameSpaces

using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

using Framework.Utils;
using Framework.Windows;

#endregion

namespace QuickShop
{
	#region CfrmChooseBatchStockCards

    public class CfrmChooseBatchStockCards : CfrmBaseForm
	{
		#region Variables

		#region Controls
		#region Non-Data Controls

		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.TabControl tcStockCards;
		private System.Windows.Forms.TabPage tpGroupStockCards;
        private Framework.Windows.DataGrid.DataGridEx dgGroupStockCards;
		private System.Windows.Forms.Panel pnlStockGroups;
		private System.Windows.Forms.TabPage tpFilteredStockCards;
        private Framework.Windows.DataGrid.DataGridEx dgFilteredStockCards;
		public System.Windows.Forms.Button btnFilter;
		private System.Windows.Forms.ToolTip ttToolTip;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Label lblFilter;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.ComboBox cmbGroupNo;
		private System.Windows.Forms.Label lblGroupNo;
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.Panel pnlInfo;
		private System.Windows.Forms.Label lblInfo;
		public System.Windows.Forms.Button btnSetAmounts;
		private System.Windows.Forms.NumericUpDown udAmount;
		private System.Windows.Forms.Label lblInfoImage;

		#endregion

		private System.ComponentModel.IContainer components;
		#endregion

		#region Classes
		
		/// <summary>
		/// One adapter is shared by every fill in this form: the initial group load, each group
		/// change and each filter reload.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		
		#endregion

		#region Base Variables

		private System.Data.DataTable dtGroupStockCards;
		private System.Data.DataTable dtFilteredStockCards;
		/// <summary>
		/// Public and repointed on every tab change, so it always names the table of the selected
		/// tab; btnSetAmounts_Click writes into it.
		/// </summary>
		public System.Data.DataTable dtActiveTable;
		private System.Data.DataTable dtStockGroups;

		#endregion Base Variables

		#region General Variables

		/// <summary>
		/// Search state for the filtered tab; CfrmFilter.ShowFilter edits it and LoadRecords turns
		/// it into the query's criteria.
		/// </summary>
		private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.StockCards);
		
		#endregion General Variables

		#endregion Variables
		
		#region Constructor

		public CfrmChooseBatchStockCards()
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
			this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CfrmChooseBatchStockCards));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.udAmount = new System.Windows.Forms.NumericUpDown();
            this.lblAmount = new System.Windows.Forms.Label();
            this.btnSetAmounts = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tcStockCards = new System.Windows.Forms.TabControl();
            this.tpGroupStockCards = new System.Windows.Forms.TabPage();
            this.dgGroupStockCards = new Framework.Windows.DataGrid.DataGridEx();
            this.pnlStockGroups = new System.Windows.Forms.Panel();
            this.cmbGroupNo = new System.Windows.Forms.ComboBox();
            this.lblGroupNo = new System.Windows.Forms.Label();
            this.tpFilteredStockCards = new System.Windows.Forms.TabPage();
            this.dgFilteredStockCards = new Framework.Windows.DataGrid.DataGridEx();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.lblFilter = new System.Windows.Forms.Label();
            this.btnFilter = new System.Windows.Forms.Button();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblInfoImage = new System.Windows.Forms.Label();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udAmount)).BeginInit();
            this.tcStockCards.SuspendLayout();
            this.tpGroupStockCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGroupStockCards)).BeginInit();
            this.pnlStockGroups.SuspendLayout();
            this.tpFilteredStockCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFilteredStockCards)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.udAmount);
            this.pnlButtons.Controls.Add(this.lblAmount);
            this.pnlButtons.Controls.Add(this.btnSetAmounts);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 333);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(592, 40);
            this.pnlButtons.TabIndex = 2;
            // 
            // udAmount
            // 
            this.udAmount.Location = new System.Drawing.Point(64, 8);
            this.udAmount.Name = "udAmount";
            this.udAmount.Size = new System.Drawing.Size(56, 20);
            this.udAmount.TabIndex = 0;
            this.udAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udAmount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(8, 8);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(48, 16);
            this.lblAmount.TabIndex = 34;
            this.lblAmount.Text = "Miktar";
            // 
            // btnSetAmounts
            // 
            this.btnSetAmounts.Location = new System.Drawing.Point(128, 8);
            this.btnSetAmounts.Name = "btnSetAmounts";
            this.btnSetAmounts.Size = new System.Drawing.Size(112, 24);
            this.btnSetAmounts.TabIndex = 1;
            this.btnSetAmounts.Text = "Miktarları Değiştir";
            this.btnSetAmounts.Click += new System.EventHandler(this.btnSetAmounts_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(512, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&İptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(432, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tcStockCards
            // 
            this.tcStockCards.Controls.Add(this.tpGroupStockCards);
            this.tcStockCards.Controls.Add(this.tpFilteredStockCards);
            this.tcStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcStockCards.HotTrack = true;
            this.tcStockCards.Location = new System.Drawing.Point(0, 40);
            this.tcStockCards.Name = "tcStockCards";
            this.tcStockCards.SelectedIndex = 0;
            this.tcStockCards.Size = new System.Drawing.Size(592, 293);
            this.tcStockCards.TabIndex = 0;
            this.tcStockCards.SelectedIndexChanged += new System.EventHandler(this.tcStockCards_SelectedIndexChanged);
            // 
            // tpGroupStockCards
            // 
            this.tpGroupStockCards.Controls.Add(this.dgGroupStockCards);
            this.tpGroupStockCards.Controls.Add(this.pnlStockGroups);
            this.tpGroupStockCards.Location = new System.Drawing.Point(4, 22);
            this.tpGroupStockCards.Name = "tpGroupStockCards";
            this.tpGroupStockCards.Size = new System.Drawing.Size(584, 267);
            this.tpGroupStockCards.TabIndex = 0;
            this.tpGroupStockCards.Text = "Grup Ürünleri";
            // 
            // dgGroupStockCards
            // 
            this.dgGroupStockCards.CaptionVisible = false;
            this.dgGroupStockCards.DataMember = "";
            this.dgGroupStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGroupStockCards.FlatMode = true;
            this.dgGroupStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgGroupStockCards.LayoutHandler.DataGrid = this.dgGroupStockCards;
            this.dgGroupStockCards.LayoutHandler.Form = this;
            this.dgGroupStockCards.Location = new System.Drawing.Point(0, 40);
            this.dgGroupStockCards.Name = "dgGroupStockCards";
            this.dgGroupStockCards.Size = new System.Drawing.Size(584, 227);
            this.dgGroupStockCards.TabIndex = 1;
            // 
            // pnlStockGroups
            // 
            this.pnlStockGroups.Controls.Add(this.cmbGroupNo);
            this.pnlStockGroups.Controls.Add(this.lblGroupNo);
            this.pnlStockGroups.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStockGroups.Location = new System.Drawing.Point(0, 0);
            this.pnlStockGroups.Name = "pnlStockGroups";
            this.pnlStockGroups.Size = new System.Drawing.Size(584, 40);
            this.pnlStockGroups.TabIndex = 0;
            // 
            // cmbGroupNo
            // 
            this.cmbGroupNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGroupNo.Location = new System.Drawing.Point(104, 8);
            this.cmbGroupNo.Name = "cmbGroupNo";
            this.cmbGroupNo.Size = new System.Drawing.Size(472, 21);
            this.cmbGroupNo.TabIndex = 0;
            // 
            // lblGroupNo
            // 
            this.lblGroupNo.Location = new System.Drawing.Point(8, 8);
            this.lblGroupNo.Name = "lblGroupNo";
            this.lblGroupNo.Size = new System.Drawing.Size(88, 16);
            this.lblGroupNo.TabIndex = 34;
            this.lblGroupNo.Text = "Ürün Grubu";
            this.lblGroupNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpFilteredStockCards
            // 
            this.tpFilteredStockCards.Controls.Add(this.dgFilteredStockCards);
            this.tpFilteredStockCards.Controls.Add(this.pnlFilter);
            this.tpFilteredStockCards.Location = new System.Drawing.Point(4, 22);
            this.tpFilteredStockCards.Name = "tpFilteredStockCards";
            this.tpFilteredStockCards.Size = new System.Drawing.Size(584, 267);
            this.tpFilteredStockCards.TabIndex = 1;
            this.tpFilteredStockCards.Text = "Filtrelenmiş Ürünler";
            this.tpFilteredStockCards.Visible = false;
            // 
            // dgFilteredStockCards
            // 
            this.dgFilteredStockCards.CaptionVisible = false;
            this.dgFilteredStockCards.DataMember = "";
            this.dgFilteredStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFilteredStockCards.FlatMode = true;
            this.dgFilteredStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgFilteredStockCards.LayoutHandler.DataGrid = this.dgFilteredStockCards;
            this.dgFilteredStockCards.LayoutHandler.Form = this;
            this.dgFilteredStockCards.Location = new System.Drawing.Point(0, 40);
            this.dgFilteredStockCards.Name = "dgFilteredStockCards";
            this.dgFilteredStockCards.Size = new System.Drawing.Size(584, 227);
            this.dgFilteredStockCards.TabIndex = 3;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.lblFilter);
            this.pnlFilter.Controls.Add(this.btnFilter);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(584, 40);
            this.pnlFilter.TabIndex = 15;
            // 
            // lblFilter
            // 
            this.lblFilter.BackColor = System.Drawing.Color.White;
            this.lblFilter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilter.Location = new System.Drawing.Point(72, 0);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(512, 40);
            this.lblFilter.TabIndex = 6;
            this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnFilter
            // 
            this.btnFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFilter.Location = new System.Drawing.Point(0, 0);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(72, 40);
            this.btnFilter.TabIndex = 4;
            this.btnFilter.Text = "&Filtre";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Controls.Add(this.lblInfoImage);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(592, 40);
            this.pnlInfo.TabIndex = 1;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Location = new System.Drawing.Point(40, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(552, 40);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "Ürünlerin miktarlarını değiştirebilirsiniz ve seçmek istemediğiniz ürünün miktarı" +
                "nı \'0\' yaparak listeye eklenmesini engelleyebilirsiniz.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfoImage
            // 
            this.lblInfoImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfoImage.Image = ((System.Drawing.Image)(resources.GetObject("lblInfoImage.Image")));
            this.lblInfoImage.Location = new System.Drawing.Point(0, 0);
            this.lblInfoImage.Name = "lblInfoImage";
            this.lblInfoImage.Size = new System.Drawing.Size(40, 40);
            this.lblInfoImage.TabIndex = 35;
            // 
            // CfrmChooseBatchStockCards
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(592, 373);
            this.Controls.Add(this.tcStockCards);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlButtons);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(520, 300);
            this.Name = "CfrmChooseBatchStockCards";
            this.Text = "Toplu Ürün Seçimi";
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udAmount)).EndInit();
            this.tcStockCards.ResumeLayout(false);
            this.tpGroupStockCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGroupStockCards)).EndInit();
            this.pnlStockGroups.ResumeLayout(false);
            this.tpFilteredStockCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFilteredStockCards)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion


		#region Set Language

		public override void SetLanguage()
		{
			base.SetLanguage();

			// Each call takes the next ChooseBatchStockCards entry, so the order of these calls
			// must match the order of that text array.
			int i = 0;
			CCommon.SetObjectText(this, CRegional.ChooseBatchStockCards[i++]);
			CCommon.SetObjectText(lblInfo, CRegional.ChooseBatchStockCards[i++]);
			CCommon.SetObjectText(tpGroupStockCards, CRegional.ChooseBatchStockCards[i++]);
			CCommon.SetObjectText(tpFilteredStockCards, CRegional.ChooseBatchStockCards[i++]);
			CCommon.SetObjectText(lblGroupNo, CRegional.ChooseBatchStockCards[i++]);
			CCommon.SetObjectText(lblAmount, CRegional.ChooseBatchStockCards[i++]);
			CCommon.SetObjectText(btnSetAmounts, CRegional.ChooseBatchStockCards[i++]);

			CCommon.SetObjectText(btnFilter, CRegional.CommonToolButtons[4]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		#endregion

        #region OnCreateForm

        private void OnCreateForm()
		{
			SetLanguage();

			// Presets the StockName search item before LoadRecords builds the first filtered query
			// from FilterInfo.
			FilterInfo.SearchItems["StockName"].Set(true, CCompareType.Begin, "<Ürün Adı>");

			// Both tables must be filled here, because the DefaultView settings below dereference
			// them; group -1 is the starting group query.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtGroupStockCards, CTableInfos.StockCards, GetQuery(-1));
			LoadRecords();

			dtGroupStockCards.DefaultView.AllowDelete = false;
			dtGroupStockCards.DefaultView.AllowNew = false;
			dtFilteredStockCards.DefaultView.AllowDelete = false;
			dtFilteredStockCards.DefaultView.AllowNew = false;

			dtActiveTable = dtGroupStockCards;

			// Ürün Grupları
			CCommon.SetStockGroupsDataBindings(ref dtGroupStockCards, ref DataAdapter, ref dtStockGroups, cmbGroupNo, true, false);
			// Subscribed only after the combo is bound; OnClosed removes the same handler.
			cmbGroupNo.SelectedIndexChanged += new EventHandler(cmbGroupNo_SelectedIndexChanged);

			// The first group entry gets GroupNo -1, the same value used for the initial fill, so
			// choosing it runs the group query for -1 again.
			dtStockGroups.DefaultView[0]["GroupNo"] = -1;

			// Grup Ürünleri

			dgGroupStockCards.DataSource = dtGroupStockCards;
			CGrid.SetColumnProperties(dgGroupStockCards, CTableInfos.StockCards_Choose);


			// Filtrelenmiş Ürünler

			dgFilteredStockCards.DataSource = dtFilteredStockCards;
			CGrid.SetColumnProperties(dgFilteredStockCards, CTableInfos.StockCards_Choose);

			// Called with null arguments so that dtActiveTable matches whichever tab is selected
			// at startup.
			tcStockCards_SelectedIndexChanged(null, null);
		}

		#endregion OnCreateForm

        #region OnClosed

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            cmbGroupNo.SelectedIndexChanged -= new EventHandler(cmbGroupNo_SelectedIndexChanged);
        }

        #endregion

        #region Button Events

        private void btnSetAmounts_Click(object sender, EventArgs e)
		{
            // Every row visible in the active view gets the same amount; for example, 5 with three
            // rows in view sets ChoosenAmount to 5 on all three, and rows hidden by the view's
            // filter keep their value.
            int Amount = CConverter.ToInt(udAmount.Text, null);
			for (int i = 0; i < dtActiveTable.DefaultView.Count; i++)
			{
				dtActiveTable.DefaultView[i]["ChoosenAmount"] = Amount;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;

			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;

			Close();
		}

		#endregion

		#region ComboBox Events

		private void cmbGroupNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbGroupNo.DataSource == null)
				return;

            // The combo's SelectedIndex indexes dtStockGroups.DefaultView directly, so item order
            // in the combo must match that view; group 7 becomes the filter "StockCards.GroupNo =
            // 7".
            CDataProcesses.FillDataTable(ref DataAdapter, ref dtGroupStockCards, CTableInfos.StockCards, GetQuery((int)dtStockGroups.DefaultView[cmbGroupNo.SelectedIndex]["GroupNo"]));

			// Clearing and then resetting DataSource makes the grid bind again to the refilled
			// table, which is passed by ref and so may be a different instance.
			dgGroupStockCards.DataSource = null;
			dgGroupStockCards.DataSource = dtGroupStockCards;
		}

		#endregion

		#region Events

		/// <summary>
		/// Wraps the shared choose query from CfrmStockCards, adding the caller's where-fragment
		/// and whether this user may see stock amounts.
		/// </summary>
		public static string GetQuery(string Filter)
		{
			return CfrmStockCards.GetChooseQuery(Filter, CCommon.UserInfo.UserRights.ShowAmountInStockList);
		}
		
		private string GetQuery(int GroupNo)
		{
			return GetQuery("StockCards.GroupNo = " + GroupNo.ToString());
		}

		public void LoadRecords()
		{
			// Refills the filtered table from the current FilterInfo criteria, then shows a
			// summary of the filter and its result in lblFilter and its tooltip.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtFilteredStockCards, CTableInfos.StockCards, GetQuery(FilterInfo.GetSearchCriteria()));
			CCommon.SetControlTextAndToolTip(ttToolTip, lblFilter, CCommon.GetSearchToolbarExplanation(FilterInfo, dtFilteredStockCards));
		}

		private void btnFilter_Click(object sender, EventArgs e)
		{
            // LoadRecords is handed to the filter dialog as the routine that refreshes the
            // filtered table.
            CfrmFilter.ShowFilter(FilterInfo, LoadRecords);
		}

		private void tcStockCards_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tcStockCards.SelectedTab == tpGroupStockCards)
			{
				dtActiveTable = dtGroupStockCards;
			}
			else if (tcStockCards.SelectedTab == tpFilteredStockCards)
			{
				dtActiveTable = dtFilteredStockCards;
			}
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			cmbGroupNo.Focus();
		}

        #endregion
	}

	#endregion
}
