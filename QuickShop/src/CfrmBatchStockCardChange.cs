/*
 * Lets a user change chosen fields of many stock cards at once. The rows come from one of two
 * tables: the cards of the group picked in cmbGroupNo_, or the cards matched by FilterInfo.
 * dtActiveTable points at the table whose tab is open, and the edit controls are bound to it, so
 * editing them edits its current row. Each field has a checkbox ending in an underscore that
 * enables its controls and marks the field for copying. btnChange runs UpdateRecords, which copies
 * the marked fields from the current row to every other row, writes per-depot minimum and maximum
 * amounts, can push rows to other branches, and saves each row. The marks are loaded from
 * CBatchStockCardChangeSettings when the form is built and saved back only through
 * btnSaveSettings.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Data.Sql;
using Framework.Data.Adox;
using Framework.Misc.Exchange;
using Framework.Serialization;
using Framework.Exception.Windows;
namespace QuickShop
{
	/// <summary>
	/// Modal form whose data state lives in the fields below; OnCreateForm builds that state right
	/// after InitializeComponent creates the controls.
	/// </summary>
	public class CfrmBatchStockCardChange : CfrmBaseForm
	{
		private Panel pnlButtons;
		private TabControl tcTabControl;
		private TabPage tpOther;
			public ComboBox cmbColorNo;
			private Label lblColorNo;
			public ComboBox cmbUnitNo;
			private Label lblUnitNo;
			public ComboBox cmbSellerCompanyNo;
			private Label lblSellerCompanyNo;
			public ComboBox cmbProducerCompanyNo;
			private Label lblProducerCompanyNo;
		private TabPage tpCommisionAndPoint;
			public TextBox txtOnCreditCommision;
			private Label lblOnCreditCommision;
			public TextBox txtCreditCardCommision;
			public TextBox txtTicketCommision;
			private Label lblCreditCardCommision;
			private Label lblTicketCommision;
		private CheckBox chkInScore;
			public TextBox txtPoints;
			private Label lblPoints;
			private CheckBox chkOnCredit;
			private CheckBox chkCreditCard;
			private CheckBox chkTicket;
		/// <summary>
		/// Each checkbox ending in an underscore marks one stock card field for the batch copy.
		/// CheckedChanged enables that field's controls from it, and SetSettings and GetSettings
		/// map it to the Settings flag of the same name.
		/// </summary>
		private CheckBox chkInScore_;
		private CheckBox chkOnCredit_;
		private CheckBox chkCreditCard_;
		private CheckBox chkTicket_;
		private CheckBox chkOnCreditCommision_;
		private CheckBox chkTicketCommision_;
		private CheckBox chkCreditCardCommision_;
		private CheckBox chkSizeNo_;
		private CheckBox chkColorNo_;
		private CheckBox chkUnitNo_;
		private CheckBox chkSellerCompanyNo_;
		private CheckBox chkProducerCompanyNo_;
		private CheckBox chkPoints_;
			public ComboBox cmbSizeNo;
			private Label lblSizeNo;
		private TabPage tpProperties;
			private CheckBox chkProperty3_;
			private CheckBox chkProperty2_;
			private CheckBox chkProperty1_;
			private CheckBox chkProperty6_;
			private CheckBox chkProperty5_;
			private CheckBox chkProperty4_;
			private CheckBox chkProperty9_;
			private CheckBox chkProperty8_;
			private CheckBox chkProperty7_;
			private CheckBox chkProperty10_;
			public TextBox txtStockName;
			private Label lblStockName;
			public TextBox txtSpecialCode;
			private Label lblSpecialCode;
		private CheckBox chkStockName_;
		private CheckBox chkSpecialCode_;
		private Label lblProperty10;
		private Label lblProperty9;
		private Label lblProperty8;
		private Label lblProperty7;
		private Label lblProperty6;
		private Label lblProperty5;
		private Label lblProperty4;
		private Label lblProperty3;
		private Label lblProperty2;
		private Label lblProperty1;
			public ComboBox cmbStockCardType;
			private Label lblStockCardType;
		private CheckBox chkStockCardType_;
			private Button btnTrademarks;
			public ComboBox cmbTrademarkNo;
			private Label lblTrademarkNo;
			private Button btnSections;
			public ComboBox cmbSectionNo;
			private Label lblSectionNo;
			private Button btnSeasons;
			public ComboBox cmbSeasonNo;
			private Label lblSeasonNo;
		private CheckBox chkTrademarkNo_;
		private CheckBox chkSeasonNo_;
		private CheckBox chkSectionNo_;
			private Button btnSizes;
			private Button btnColors;
			private Button btnUnits;
			private Button btnSellerCompanies;
			private Button btnProducerCompanies;
			private CheckBox chkActive;
		private CheckBox chkActive_;
			private Button btnStockGroups;
			public ComboBox cmbGroupNo;
			private Label lblGroupNo;
		private CheckBox chkGroupNo_;
		private TabPage tpGeneral;
		private TabControl tcStockCards;
		private TabPage tpGroupStockCards;
			private DataGridEx dgGroupStockCards;
			private Panel pnlStockGroups;
		private TabPage tpFilteredStockCards;
			private DataGridEx dgFilteredStockCards;
			public Button btnFilter;
			public ComboBox cmbGroupNo_;
			private Label lblGroupNo_;
		private ToolTip ttToolTip;
		private Panel pnlFilter;
		private Label lblFilter;
		public Button btnClose;
		public Button btnChange;
		public Button btnSaveSettings;
		private CheckBox chkStockSellType_;
		public ComboBox cmbStockSellType;
		private Label lblStockSellType;
		/// <summary>
		/// Passed by ref to every FillDataTable call for both stock card tables and to the lookup
		/// binding helpers; UpdateRecords saves the active table through it.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		private DataTable dtGroupStockCards;
		/// <summary>
		/// Search criteria for the filtered tab. OnCreateForm presets its StockName item, the
		/// filter dialog edits it, and LoadRecords turns it into the query.
		/// </summary>
		private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.StockCards);
		private DataTable dtFilteredStockCards;
		/// <summary>
		/// Refers to dtGroupStockCards or dtFilteredStockCards, chosen by the open tab in
		/// tcStockCards_SelectedIndexChanged. UpdateRecords and the lookup helpers work through
		/// this reference, not through the two tables directly.
		/// </summary>
		private DataTable dtActiveTable;
		/// <summary>
		/// A copy of dtStockGroups used only by cmbGroupNo_, so setting its first row's GroupNo to
		/// -1 leaves the table behind cmbGroupNo unchanged.
		/// </summary>
		private DataTable dtStockGroups_;
		private DataTable dtProducerCompanies;
		private DataTable dtSellerCompanies;
		private DataTable dtTrademarks;
		private DataTable dtStockGroups;
		private DataTable dtSeasons;
		private DataTable dtSections;
		private DataTable dtUnits;
		private DataTable dtColors;
		private DataTable dtSizes;
		private DataTable dtRentDefinitions;
		/// <summary>
		/// Passed by ref to FillPropertyTableAndCombo for each of properties 2 to 10 whose caption
		/// is set.
		/// </summary>
		private OleDbDataAdapter daProperty;
		private DataTable dtProperty2;
		private DataTable dtProperty3;
		private DataTable dtProperty4;
		private DataTable dtProperty5;
		private DataTable dtProperty6;
		private DataTable dtProperty7;
		private DataTable dtProperty8;
		private DataTable dtProperty9;
		private DataTable dtProperty10;
		/// <summary>
		/// Property 1 is a date. Unlike the other properties it has no lookup table and no data
		/// binding, so UpdateRecords writes its value to the template row directly.
		/// </summary>
		private DateTimePicker dtpProperty1;
		public ComboBox cmbProperty5;
		public ComboBox cmbProperty4;
		public ComboBox cmbProperty3;
		public ComboBox cmbProperty2;
		public ComboBox cmbProperty10;
		public ComboBox cmbProperty9;
		public ComboBox cmbProperty8;
		public ComboBox cmbProperty7;
		public ComboBox cmbProperty6;
		private TabPage tpRent;
		private Button btnRentDefinitions;
		public ComboBox cmbRentDefinitionNo;
		private Label lblRentDefinitionNo;
		private CheckBox chkRentDefinitionNo_;
		public TextBox txtStockName2;
		private Label lblStockName2;
		private CheckBox chkStockName2_;
		public ComboBox cmbMinimumAmountDepot;
		private CheckBox chkMinimumAmount_;
		public TextBox txtMinimumAmount;
		private Label lblMinimumAmount;
		public ComboBox cmbMaximumAmountDepot;
		private CheckBox chkMaximumAmount_;
		public TextBox txtMaximumAmount;
		private Label lblMaximumAmount;
		/// <summary>
		/// Scratch adapter, builder and table for UpdateStockAmountValue; each call refills them
		/// with the rows for one depot and barcode.
		/// </summary>
		OleDbDataAdapter daDepotAmounts;
		OleDbCommandBuilder cbDepotAmounts;
		DataTable dtDepotAmounts;
		private CheckBox chkFollowMethod_;
		public ComboBox cmbFollowMethod;
		private Label lblFollowMethod;
		/// <summary>
		/// Read from CCommon.CanUpdateOtherBranches at the start of each UpdateRecords run, after
		/// the confirmation.
		/// </summary>
		private bool UpdateOtherBranches;
		/// <summary>
		/// Loaded once when the form is constructed. SetSettings copies it to the checkboxes, and
		/// GetSettings copies it back before Save.
		/// </summary>
		CBatchStockCardChangeSettings Settings = CBatchStockCardChangeSettings.Load();
		/// <summary>
		/// True when this branch sells retail, alone or together with wholesale; WholeSale below is
		/// the matching flag for wholesale.
		/// </summary>
		bool Retail = CCommon.BranchInfo.SellType == CStockSellType.Retail || CCommon.BranchInfo.SellType == CStockSellType.Retail_WholeSale;
		bool WholeSale = CCommon.BranchInfo.SellType == CStockSellType.WholeSale || CCommon.BranchInfo.SellType == CStockSellType.Retail_WholeSale;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public CfrmBatchStockCardChange()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs after InitializeComponent because it binds data to the controls that call
			// creates and reads from them.
			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSaveSettings = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnChange = new System.Windows.Forms.Button();
			this.tcTabControl = new System.Windows.Forms.TabControl();
			this.tpGeneral = new System.Windows.Forms.TabPage();
			this.chkFollowMethod_ = new System.Windows.Forms.CheckBox();
			this.cmbFollowMethod = new System.Windows.Forms.ComboBox();
			this.lblFollowMethod = new System.Windows.Forms.Label();
			this.cmbMaximumAmountDepot = new System.Windows.Forms.ComboBox();
			this.chkMaximumAmount_ = new System.Windows.Forms.CheckBox();
			this.txtMaximumAmount = new System.Windows.Forms.TextBox();
			this.lblMaximumAmount = new System.Windows.Forms.Label();
			this.cmbMinimumAmountDepot = new System.Windows.Forms.ComboBox();
			this.chkMinimumAmount_ = new System.Windows.Forms.CheckBox();
			this.txtMinimumAmount = new System.Windows.Forms.TextBox();
			this.lblMinimumAmount = new System.Windows.Forms.Label();
			this.txtStockName2 = new System.Windows.Forms.TextBox();
			this.lblStockName2 = new System.Windows.Forms.Label();
			this.chkStockName2_ = new System.Windows.Forms.CheckBox();
			this.chkStockSellType_ = new System.Windows.Forms.CheckBox();
			this.cmbStockSellType = new System.Windows.Forms.ComboBox();
			this.lblStockSellType = new System.Windows.Forms.Label();
			this.chkActive_ = new System.Windows.Forms.CheckBox();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.lblSpecialCode = new System.Windows.Forms.Label();
			this.chkStockCardType_ = new System.Windows.Forms.CheckBox();
			this.txtSpecialCode = new System.Windows.Forms.TextBox();
			this.cmbStockCardType = new System.Windows.Forms.ComboBox();
			this.lblStockCardType = new System.Windows.Forms.Label();
			this.txtStockName = new System.Windows.Forms.TextBox();
			this.chkSpecialCode_ = new System.Windows.Forms.CheckBox();
			this.lblStockName = new System.Windows.Forms.Label();
			this.chkStockName_ = new System.Windows.Forms.CheckBox();
			this.tpOther = new System.Windows.Forms.TabPage();
			this.chkGroupNo_ = new System.Windows.Forms.CheckBox();
			this.btnStockGroups = new System.Windows.Forms.Button();
			this.cmbGroupNo = new System.Windows.Forms.ComboBox();
			this.lblGroupNo = new System.Windows.Forms.Label();
			this.chkSectionNo_ = new System.Windows.Forms.CheckBox();
			this.chkSeasonNo_ = new System.Windows.Forms.CheckBox();
			this.chkTrademarkNo_ = new System.Windows.Forms.CheckBox();
			this.btnSections = new System.Windows.Forms.Button();
			this.cmbSectionNo = new System.Windows.Forms.ComboBox();
			this.lblSectionNo = new System.Windows.Forms.Label();
			this.btnSeasons = new System.Windows.Forms.Button();
			this.cmbSeasonNo = new System.Windows.Forms.ComboBox();
			this.lblSeasonNo = new System.Windows.Forms.Label();
			this.btnTrademarks = new System.Windows.Forms.Button();
			this.cmbTrademarkNo = new System.Windows.Forms.ComboBox();
			this.lblTrademarkNo = new System.Windows.Forms.Label();
			this.btnSizes = new System.Windows.Forms.Button();
			this.cmbSizeNo = new System.Windows.Forms.ComboBox();
			this.lblSizeNo = new System.Windows.Forms.Label();
			this.chkSizeNo_ = new System.Windows.Forms.CheckBox();
			this.chkColorNo_ = new System.Windows.Forms.CheckBox();
			this.chkUnitNo_ = new System.Windows.Forms.CheckBox();
			this.chkSellerCompanyNo_ = new System.Windows.Forms.CheckBox();
			this.chkProducerCompanyNo_ = new System.Windows.Forms.CheckBox();
			this.btnColors = new System.Windows.Forms.Button();
			this.cmbColorNo = new System.Windows.Forms.ComboBox();
			this.lblColorNo = new System.Windows.Forms.Label();
			this.btnUnits = new System.Windows.Forms.Button();
			this.cmbUnitNo = new System.Windows.Forms.ComboBox();
			this.lblUnitNo = new System.Windows.Forms.Label();
			this.btnSellerCompanies = new System.Windows.Forms.Button();
			this.btnProducerCompanies = new System.Windows.Forms.Button();
			this.cmbSellerCompanyNo = new System.Windows.Forms.ComboBox();
			this.lblSellerCompanyNo = new System.Windows.Forms.Label();
			this.cmbProducerCompanyNo = new System.Windows.Forms.ComboBox();
			this.lblProducerCompanyNo = new System.Windows.Forms.Label();
			this.tpCommisionAndPoint = new System.Windows.Forms.TabPage();
			this.chkPoints_ = new System.Windows.Forms.CheckBox();
			this.chkInScore_ = new System.Windows.Forms.CheckBox();
			this.chkOnCredit_ = new System.Windows.Forms.CheckBox();
			this.chkCreditCard_ = new System.Windows.Forms.CheckBox();
			this.chkTicket_ = new System.Windows.Forms.CheckBox();
			this.chkOnCreditCommision_ = new System.Windows.Forms.CheckBox();
			this.chkTicketCommision_ = new System.Windows.Forms.CheckBox();
			this.chkCreditCardCommision_ = new System.Windows.Forms.CheckBox();
			this.txtOnCreditCommision = new System.Windows.Forms.TextBox();
			this.lblOnCreditCommision = new System.Windows.Forms.Label();
			this.txtCreditCardCommision = new System.Windows.Forms.TextBox();
			this.txtTicketCommision = new System.Windows.Forms.TextBox();
			this.lblCreditCardCommision = new System.Windows.Forms.Label();
			this.lblTicketCommision = new System.Windows.Forms.Label();
			this.chkInScore = new System.Windows.Forms.CheckBox();
			this.txtPoints = new System.Windows.Forms.TextBox();
			this.lblPoints = new System.Windows.Forms.Label();
			this.chkOnCredit = new System.Windows.Forms.CheckBox();
			this.chkCreditCard = new System.Windows.Forms.CheckBox();
			this.chkTicket = new System.Windows.Forms.CheckBox();
			this.tpRent = new System.Windows.Forms.TabPage();
			this.chkRentDefinitionNo_ = new System.Windows.Forms.CheckBox();
			this.btnRentDefinitions = new System.Windows.Forms.Button();
			this.cmbRentDefinitionNo = new System.Windows.Forms.ComboBox();
			this.lblRentDefinitionNo = new System.Windows.Forms.Label();
			this.tpProperties = new System.Windows.Forms.TabPage();
			this.cmbProperty5 = new System.Windows.Forms.ComboBox();
			this.cmbProperty4 = new System.Windows.Forms.ComboBox();
			this.cmbProperty3 = new System.Windows.Forms.ComboBox();
			this.cmbProperty2 = new System.Windows.Forms.ComboBox();
			this.cmbProperty10 = new System.Windows.Forms.ComboBox();
			this.cmbProperty9 = new System.Windows.Forms.ComboBox();
			this.cmbProperty8 = new System.Windows.Forms.ComboBox();
			this.cmbProperty7 = new System.Windows.Forms.ComboBox();
			this.cmbProperty6 = new System.Windows.Forms.ComboBox();
			this.dtpProperty1 = new System.Windows.Forms.DateTimePicker();
			this.lblProperty10 = new System.Windows.Forms.Label();
			this.lblProperty9 = new System.Windows.Forms.Label();
			this.lblProperty8 = new System.Windows.Forms.Label();
			this.lblProperty7 = new System.Windows.Forms.Label();
			this.lblProperty6 = new System.Windows.Forms.Label();
			this.lblProperty5 = new System.Windows.Forms.Label();
			this.lblProperty4 = new System.Windows.Forms.Label();
			this.lblProperty3 = new System.Windows.Forms.Label();
			this.lblProperty2 = new System.Windows.Forms.Label();
			this.lblProperty1 = new System.Windows.Forms.Label();
			this.chkProperty10_ = new System.Windows.Forms.CheckBox();
			this.chkProperty9_ = new System.Windows.Forms.CheckBox();
			this.chkProperty8_ = new System.Windows.Forms.CheckBox();
			this.chkProperty7_ = new System.Windows.Forms.CheckBox();
			this.chkProperty6_ = new System.Windows.Forms.CheckBox();
			this.chkProperty5_ = new System.Windows.Forms.CheckBox();
			this.chkProperty4_ = new System.Windows.Forms.CheckBox();
			this.chkProperty3_ = new System.Windows.Forms.CheckBox();
			this.chkProperty2_ = new System.Windows.Forms.CheckBox();
			this.chkProperty1_ = new System.Windows.Forms.CheckBox();
			this.tcStockCards = new System.Windows.Forms.TabControl();
			this.tpGroupStockCards = new System.Windows.Forms.TabPage();
			this.dgGroupStockCards = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlStockGroups = new System.Windows.Forms.Panel();
			this.cmbGroupNo_ = new System.Windows.Forms.ComboBox();
			this.lblGroupNo_ = new System.Windows.Forms.Label();
			this.tpFilteredStockCards = new System.Windows.Forms.TabPage();
			this.dgFilteredStockCards = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlFilter = new System.Windows.Forms.Panel();
			this.lblFilter = new System.Windows.Forms.Label();
			this.btnFilter = new System.Windows.Forms.Button();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnlButtons.SuspendLayout();
			this.tcTabControl.SuspendLayout();
			this.tpGeneral.SuspendLayout();
			this.tpOther.SuspendLayout();
			this.tpCommisionAndPoint.SuspendLayout();
			this.tpRent.SuspendLayout();
			this.tpProperties.SuspendLayout();
			this.tcStockCards.SuspendLayout();
			this.tpGroupStockCards.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgGroupStockCards)).BeginInit();
			this.pnlStockGroups.SuspendLayout();
			this.tpFilteredStockCards.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgFilteredStockCards)).BeginInit();
			this.pnlFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSaveSettings);
			this.pnlButtons.Controls.Add(this.btnClose);
			this.pnlButtons.Controls.Add(this.btnChange);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 525);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(512, 40);
			this.pnlButtons.TabIndex = 5;
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.Location = new System.Drawing.Point(8, 8);
			this.btnSaveSettings.Name = "btnSaveSettings";
			this.btnSaveSettings.Size = new System.Drawing.Size(96, 24);
			this.btnSaveSettings.TabIndex = 3;
			this.btnSaveSettings.Text = "&Ayarları Kaydet";
			this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(432, 8);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnChange
			// 
			this.btnChange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnChange.Location = new System.Drawing.Point(352, 8);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(72, 24);
			this.btnChange.TabIndex = 0;
			this.btnChange.Text = "&Değiştir";
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// tcTabControl
			// 
			this.tcTabControl.Controls.Add(this.tpGeneral);
			this.tcTabControl.Controls.Add(this.tpOther);
			this.tcTabControl.Controls.Add(this.tpCommisionAndPoint);
			this.tcTabControl.Controls.Add(this.tpRent);
			this.tcTabControl.Controls.Add(this.tpProperties);
			this.tcTabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tcTabControl.HotTrack = true;
			this.tcTabControl.Location = new System.Drawing.Point(0, 173);
			this.tcTabControl.Name = "tcTabControl";
			this.tcTabControl.SelectedIndex = 0;
			this.tcTabControl.Size = new System.Drawing.Size(512, 352);
			this.tcTabControl.TabIndex = 4;
			// 
			// tpGeneral
			// 
			this.tpGeneral.Controls.Add(this.chkFollowMethod_);
			this.tpGeneral.Controls.Add(this.cmbFollowMethod);
			this.tpGeneral.Controls.Add(this.lblFollowMethod);
			this.tpGeneral.Controls.Add(this.cmbMaximumAmountDepot);
			this.tpGeneral.Controls.Add(this.chkMaximumAmount_);
			this.tpGeneral.Controls.Add(this.txtMaximumAmount);
			this.tpGeneral.Controls.Add(this.lblMaximumAmount);
			this.tpGeneral.Controls.Add(this.cmbMinimumAmountDepot);
			this.tpGeneral.Controls.Add(this.chkMinimumAmount_);
			this.tpGeneral.Controls.Add(this.txtMinimumAmount);
			this.tpGeneral.Controls.Add(this.lblMinimumAmount);
			this.tpGeneral.Controls.Add(this.txtStockName2);
			this.tpGeneral.Controls.Add(this.lblStockName2);
			this.tpGeneral.Controls.Add(this.chkStockName2_);
			this.tpGeneral.Controls.Add(this.chkStockSellType_);
			this.tpGeneral.Controls.Add(this.cmbStockSellType);
			this.tpGeneral.Controls.Add(this.lblStockSellType);
			this.tpGeneral.Controls.Add(this.chkActive_);
			this.tpGeneral.Controls.Add(this.chkActive);
			this.tpGeneral.Controls.Add(this.lblSpecialCode);
			this.tpGeneral.Controls.Add(this.chkStockCardType_);
			this.tpGeneral.Controls.Add(this.txtSpecialCode);
			this.tpGeneral.Controls.Add(this.cmbStockCardType);
			this.tpGeneral.Controls.Add(this.lblStockCardType);
			this.tpGeneral.Controls.Add(this.txtStockName);
			this.tpGeneral.Controls.Add(this.chkSpecialCode_);
			this.tpGeneral.Controls.Add(this.lblStockName);
			this.tpGeneral.Controls.Add(this.chkStockName_);
			this.tpGeneral.Location = new System.Drawing.Point(4, 22);
			this.tpGeneral.Name = "tpGeneral";
			this.tpGeneral.Size = new System.Drawing.Size(504, 326);
			this.tpGeneral.TabIndex = 7;
			this.tpGeneral.Text = "Genel";
			// 
			// chkFollowMethod_
			// 
			this.chkFollowMethod_.Location = new System.Drawing.Point(8, 168);
			this.chkFollowMethod_.Name = "chkFollowMethod_";
			this.chkFollowMethod_.Size = new System.Drawing.Size(16, 16);
			this.chkFollowMethod_.TabIndex = 158;
			this.chkFollowMethod_.TabStop = false;
			this.chkFollowMethod_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// cmbFollowMethod
			// 
			this.cmbFollowMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFollowMethod.Location = new System.Drawing.Point(152, 168);
			this.cmbFollowMethod.Name = "cmbFollowMethod";
			this.cmbFollowMethod.Size = new System.Drawing.Size(200, 21);
			this.cmbFollowMethod.TabIndex = 5;
			// 
			// lblFollowMethod
			// 
			this.lblFollowMethod.Location = new System.Drawing.Point(32, 168);
			this.lblFollowMethod.Name = "lblFollowMethod";
			this.lblFollowMethod.Size = new System.Drawing.Size(112, 16);
			this.lblFollowMethod.TabIndex = 157;
			this.lblFollowMethod.Text = "Takip Yöntemi";
			// 
			// cmbMaximumAmountDepot
			// 
			this.cmbMaximumAmountDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMaximumAmountDepot.Location = new System.Drawing.Point(152, 232);
			this.cmbMaximumAmountDepot.Name = "cmbMaximumAmountDepot";
			this.cmbMaximumAmountDepot.Size = new System.Drawing.Size(96, 21);
			this.cmbMaximumAmountDepot.TabIndex = 8;
			// 
			// chkMaximumAmount_
			// 
			this.chkMaximumAmount_.Location = new System.Drawing.Point(8, 232);
			this.chkMaximumAmount_.Name = "chkMaximumAmount_";
			this.chkMaximumAmount_.Size = new System.Drawing.Size(16, 16);
			this.chkMaximumAmount_.TabIndex = 155;
			this.chkMaximumAmount_.TabStop = false;
			this.chkMaximumAmount_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// txtMaximumAmount
			// 
			this.txtMaximumAmount.Location = new System.Drawing.Point(256, 232);
			this.txtMaximumAmount.Name = "txtMaximumAmount";
			this.txtMaximumAmount.Size = new System.Drawing.Size(96, 20);
			this.txtMaximumAmount.TabIndex = 9;
			this.txtMaximumAmount.Text = "";
			this.txtMaximumAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMaximumAmount
			// 
			this.lblMaximumAmount.Location = new System.Drawing.Point(32, 224);
			this.lblMaximumAmount.Name = "lblMaximumAmount";
			this.lblMaximumAmount.Size = new System.Drawing.Size(112, 32);
			this.lblMaximumAmount.TabIndex = 154;
			this.lblMaximumAmount.Text = "Maximum Miktarı\r\n(Depo Bazlı)";
			// 
			// cmbMinimumAmountDepot
			// 
			this.cmbMinimumAmountDepot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMinimumAmountDepot.Location = new System.Drawing.Point(152, 200);
			this.cmbMinimumAmountDepot.Name = "cmbMinimumAmountDepot";
			this.cmbMinimumAmountDepot.Size = new System.Drawing.Size(96, 21);
			this.cmbMinimumAmountDepot.TabIndex = 6;
			// 
			// chkMinimumAmount_
			// 
			this.chkMinimumAmount_.Location = new System.Drawing.Point(8, 200);
			this.chkMinimumAmount_.Name = "chkMinimumAmount_";
			this.chkMinimumAmount_.Size = new System.Drawing.Size(16, 16);
			this.chkMinimumAmount_.TabIndex = 151;
			this.chkMinimumAmount_.TabStop = false;
			this.chkMinimumAmount_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// txtMinimumAmount
			// 
			this.txtMinimumAmount.Location = new System.Drawing.Point(256, 200);
			this.txtMinimumAmount.Name = "txtMinimumAmount";
			this.txtMinimumAmount.Size = new System.Drawing.Size(96, 20);
			this.txtMinimumAmount.TabIndex = 7;
			this.txtMinimumAmount.Text = "";
			this.txtMinimumAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMinimumAmount
			// 
			this.lblMinimumAmount.Location = new System.Drawing.Point(32, 192);
			this.lblMinimumAmount.Name = "lblMinimumAmount";
			this.lblMinimumAmount.Size = new System.Drawing.Size(112, 32);
			this.lblMinimumAmount.TabIndex = 150;
			this.lblMinimumAmount.Text = "Minimum Miktarı\r\n(Depo Bazlı)";
			// 
			// txtStockName2
			// 
			this.txtStockName2.Location = new System.Drawing.Point(152, 40);
			this.txtStockName2.Name = "txtStockName2";
			this.txtStockName2.Size = new System.Drawing.Size(344, 20);
			this.txtStockName2.TabIndex = 1;
			this.txtStockName2.Text = "";
			// 
			// lblStockName2
			// 
			this.lblStockName2.Location = new System.Drawing.Point(32, 40);
			this.lblStockName2.Name = "lblStockName2";
			this.lblStockName2.Size = new System.Drawing.Size(112, 16);
			this.lblStockName2.TabIndex = 147;
			this.lblStockName2.Text = "Ürün Adı 2";
			// 
			// chkStockName2_
			// 
			this.chkStockName2_.Location = new System.Drawing.Point(8, 40);
			this.chkStockName2_.Name = "chkStockName2_";
			this.chkStockName2_.Size = new System.Drawing.Size(16, 16);
			this.chkStockName2_.TabIndex = 148;
			this.chkStockName2_.TabStop = false;
			this.chkStockName2_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkStockSellType_
			// 
			this.chkStockSellType_.Location = new System.Drawing.Point(8, 136);
			this.chkStockSellType_.Name = "chkStockSellType_";
			this.chkStockSellType_.Size = new System.Drawing.Size(16, 16);
			this.chkStockSellType_.TabIndex = 145;
			this.chkStockSellType_.TabStop = false;
			this.chkStockSellType_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// cmbStockSellType
			// 
			this.cmbStockSellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStockSellType.Location = new System.Drawing.Point(152, 136);
			this.cmbStockSellType.Name = "cmbStockSellType";
			this.cmbStockSellType.Size = new System.Drawing.Size(200, 21);
			this.cmbStockSellType.TabIndex = 4;
			// 
			// lblStockSellType
			// 
			this.lblStockSellType.Location = new System.Drawing.Point(32, 136);
			this.lblStockSellType.Name = "lblStockSellType";
			this.lblStockSellType.Size = new System.Drawing.Size(112, 16);
			this.lblStockSellType.TabIndex = 144;
			this.lblStockSellType.Text = "Satış Tipi";
			// 
			// chkActive_
			// 
			this.chkActive_.Location = new System.Drawing.Point(8, 264);
			this.chkActive_.Name = "chkActive_";
			this.chkActive_.Size = new System.Drawing.Size(16, 16);
			this.chkActive_.TabIndex = 137;
			this.chkActive_.TabStop = false;
			this.chkActive_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkActive
			// 
			this.chkActive.Location = new System.Drawing.Point(32, 264);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(112, 16);
			this.chkActive.TabIndex = 10;
			this.chkActive.Text = "Aktif";
			// 
			// lblSpecialCode
			// 
			this.lblSpecialCode.Location = new System.Drawing.Point(32, 72);
			this.lblSpecialCode.Name = "lblSpecialCode";
			this.lblSpecialCode.Size = new System.Drawing.Size(112, 16);
			this.lblSpecialCode.TabIndex = 130;
			this.lblSpecialCode.Text = "Özel Kodu";
			// 
			// chkStockCardType_
			// 
			this.chkStockCardType_.Location = new System.Drawing.Point(8, 104);
			this.chkStockCardType_.Name = "chkStockCardType_";
			this.chkStockCardType_.Size = new System.Drawing.Size(16, 16);
			this.chkStockCardType_.TabIndex = 135;
			this.chkStockCardType_.TabStop = false;
			this.chkStockCardType_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// txtSpecialCode
			// 
			this.txtSpecialCode.Location = new System.Drawing.Point(152, 72);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.Size = new System.Drawing.Size(344, 20);
			this.txtSpecialCode.TabIndex = 2;
			this.txtSpecialCode.Text = "";
			// 
			// cmbStockCardType
			// 
			this.cmbStockCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStockCardType.Location = new System.Drawing.Point(152, 104);
			this.cmbStockCardType.Name = "cmbStockCardType";
			this.cmbStockCardType.Size = new System.Drawing.Size(200, 21);
			this.cmbStockCardType.TabIndex = 3;
			// 
			// lblStockCardType
			// 
			this.lblStockCardType.Location = new System.Drawing.Point(32, 104);
			this.lblStockCardType.Name = "lblStockCardType";
			this.lblStockCardType.Size = new System.Drawing.Size(112, 16);
			this.lblStockCardType.TabIndex = 134;
			this.lblStockCardType.Text = "Ürün Tipi";
			// 
			// txtStockName
			// 
			this.txtStockName.Location = new System.Drawing.Point(152, 8);
			this.txtStockName.Name = "txtStockName";
			this.txtStockName.Size = new System.Drawing.Size(344, 20);
			this.txtStockName.TabIndex = 0;
			this.txtStockName.Text = "";
			// 
			// chkSpecialCode_
			// 
			this.chkSpecialCode_.Location = new System.Drawing.Point(8, 72);
			this.chkSpecialCode_.Name = "chkSpecialCode_";
			this.chkSpecialCode_.Size = new System.Drawing.Size(16, 16);
			this.chkSpecialCode_.TabIndex = 132;
			this.chkSpecialCode_.TabStop = false;
			this.chkSpecialCode_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// lblStockName
			// 
			this.lblStockName.Location = new System.Drawing.Point(32, 8);
			this.lblStockName.Name = "lblStockName";
			this.lblStockName.Size = new System.Drawing.Size(112, 16);
			this.lblStockName.TabIndex = 13;
			this.lblStockName.Text = "Ürün Adı";
			// 
			// chkStockName_
			// 
			this.chkStockName_.Location = new System.Drawing.Point(8, 8);
			this.chkStockName_.Name = "chkStockName_";
			this.chkStockName_.Size = new System.Drawing.Size(16, 16);
			this.chkStockName_.TabIndex = 131;
			this.chkStockName_.TabStop = false;
			this.chkStockName_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// tpOther
			// 
			this.tpOther.Controls.Add(this.chkGroupNo_);
			this.tpOther.Controls.Add(this.btnStockGroups);
			this.tpOther.Controls.Add(this.cmbGroupNo);
			this.tpOther.Controls.Add(this.lblGroupNo);
			this.tpOther.Controls.Add(this.chkSectionNo_);
			this.tpOther.Controls.Add(this.chkSeasonNo_);
			this.tpOther.Controls.Add(this.chkTrademarkNo_);
			this.tpOther.Controls.Add(this.btnSections);
			this.tpOther.Controls.Add(this.cmbSectionNo);
			this.tpOther.Controls.Add(this.lblSectionNo);
			this.tpOther.Controls.Add(this.btnSeasons);
			this.tpOther.Controls.Add(this.cmbSeasonNo);
			this.tpOther.Controls.Add(this.lblSeasonNo);
			this.tpOther.Controls.Add(this.btnTrademarks);
			this.tpOther.Controls.Add(this.cmbTrademarkNo);
			this.tpOther.Controls.Add(this.lblTrademarkNo);
			this.tpOther.Controls.Add(this.btnSizes);
			this.tpOther.Controls.Add(this.cmbSizeNo);
			this.tpOther.Controls.Add(this.lblSizeNo);
			this.tpOther.Controls.Add(this.chkSizeNo_);
			this.tpOther.Controls.Add(this.chkColorNo_);
			this.tpOther.Controls.Add(this.chkUnitNo_);
			this.tpOther.Controls.Add(this.chkSellerCompanyNo_);
			this.tpOther.Controls.Add(this.chkProducerCompanyNo_);
			this.tpOther.Controls.Add(this.btnColors);
			this.tpOther.Controls.Add(this.cmbColorNo);
			this.tpOther.Controls.Add(this.lblColorNo);
			this.tpOther.Controls.Add(this.btnUnits);
			this.tpOther.Controls.Add(this.cmbUnitNo);
			this.tpOther.Controls.Add(this.lblUnitNo);
			this.tpOther.Controls.Add(this.btnSellerCompanies);
			this.tpOther.Controls.Add(this.btnProducerCompanies);
			this.tpOther.Controls.Add(this.cmbSellerCompanyNo);
			this.tpOther.Controls.Add(this.lblSellerCompanyNo);
			this.tpOther.Controls.Add(this.cmbProducerCompanyNo);
			this.tpOther.Controls.Add(this.lblProducerCompanyNo);
			this.tpOther.Location = new System.Drawing.Point(4, 22);
			this.tpOther.Name = "tpOther";
			this.tpOther.Size = new System.Drawing.Size(504, 326);
			this.tpOther.TabIndex = 2;
			this.tpOther.Text = "Diğer Bilgiler";
			this.tpOther.Visible = false;
			// 
			// chkGroupNo_
			// 
			this.chkGroupNo_.Location = new System.Drawing.Point(8, 104);
			this.chkGroupNo_.Name = "chkGroupNo_";
			this.chkGroupNo_.Size = new System.Drawing.Size(16, 16);
			this.chkGroupNo_.TabIndex = 151;
			this.chkGroupNo_.TabStop = false;
			this.chkGroupNo_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// btnStockGroups
			// 
			this.btnStockGroups.Location = new System.Drawing.Point(472, 104);
			this.btnStockGroups.Name = "btnStockGroups";
			this.btnStockGroups.Size = new System.Drawing.Size(24, 24);
			this.btnStockGroups.TabIndex = 7;
			this.btnStockGroups.Text = "...";
			this.ttToolTip.SetToolTip(this.btnStockGroups, "Ürün Grupları");
			this.btnStockGroups.Click += new System.EventHandler(this.btnStockGroups_Click);
			// 
			// cmbGroupNo
			// 
			this.cmbGroupNo.Location = new System.Drawing.Point(160, 104);
			this.cmbGroupNo.Name = "cmbGroupNo";
			this.cmbGroupNo.Size = new System.Drawing.Size(304, 21);
			this.cmbGroupNo.TabIndex = 6;
			// 
			// lblGroupNo
			// 
			this.lblGroupNo.Location = new System.Drawing.Point(32, 104);
			this.lblGroupNo.Name = "lblGroupNo";
			this.lblGroupNo.Size = new System.Drawing.Size(120, 16);
			this.lblGroupNo.TabIndex = 150;
			this.lblGroupNo.Text = "Ürün Grubu";
			// 
			// chkSectionNo_
			// 
			this.chkSectionNo_.Location = new System.Drawing.Point(8, 168);
			this.chkSectionNo_.Name = "chkSectionNo_";
			this.chkSectionNo_.Size = new System.Drawing.Size(16, 16);
			this.chkSectionNo_.TabIndex = 147;
			this.chkSectionNo_.TabStop = false;
			this.chkSectionNo_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkSeasonNo_
			// 
			this.chkSeasonNo_.Location = new System.Drawing.Point(8, 136);
			this.chkSeasonNo_.Name = "chkSeasonNo_";
			this.chkSeasonNo_.Size = new System.Drawing.Size(16, 16);
			this.chkSeasonNo_.TabIndex = 146;
			this.chkSeasonNo_.TabStop = false;
			this.chkSeasonNo_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkTrademarkNo_
			// 
			this.chkTrademarkNo_.Location = new System.Drawing.Point(8, 72);
			this.chkTrademarkNo_.Name = "chkTrademarkNo_";
			this.chkTrademarkNo_.Size = new System.Drawing.Size(16, 16);
			this.chkTrademarkNo_.TabIndex = 145;
			this.chkTrademarkNo_.TabStop = false;
			this.chkTrademarkNo_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// btnSections
			// 
			this.btnSections.Location = new System.Drawing.Point(472, 168);
			this.btnSections.Name = "btnSections";
			this.btnSections.Size = new System.Drawing.Size(24, 24);
			this.btnSections.TabIndex = 11;
			this.btnSections.Text = "...";
			this.ttToolTip.SetToolTip(this.btnSections, "Reyonlar");
			this.btnSections.Click += new System.EventHandler(this.btnSections_Click);
			// 
			// cmbSectionNo
			// 
			this.cmbSectionNo.Location = new System.Drawing.Point(160, 168);
			this.cmbSectionNo.Name = "cmbSectionNo";
			this.cmbSectionNo.Size = new System.Drawing.Size(304, 21);
			this.cmbSectionNo.TabIndex = 10;
			// 
			// lblSectionNo
			// 
			this.lblSectionNo.Location = new System.Drawing.Point(32, 168);
			this.lblSectionNo.Name = "lblSectionNo";
			this.lblSectionNo.Size = new System.Drawing.Size(120, 16);
			this.lblSectionNo.TabIndex = 144;
			this.lblSectionNo.Text = "Reyonu";
			// 
			// btnSeasons
			// 
			this.btnSeasons.Location = new System.Drawing.Point(472, 136);
			this.btnSeasons.Name = "btnSeasons";
			this.btnSeasons.Size = new System.Drawing.Size(24, 24);
			this.btnSeasons.TabIndex = 9;
			this.btnSeasons.Text = "...";
			this.ttToolTip.SetToolTip(this.btnSeasons, "Sezonlar");
			this.btnSeasons.Click += new System.EventHandler(this.btnSeasons_Click);
			// 
			// cmbSeasonNo
			// 
			this.cmbSeasonNo.Location = new System.Drawing.Point(160, 136);
			this.cmbSeasonNo.Name = "cmbSeasonNo";
			this.cmbSeasonNo.Size = new System.Drawing.Size(304, 21);
			this.cmbSeasonNo.TabIndex = 8;
			// 
			// lblSeasonNo
			// 
			this.lblSeasonNo.Location = new System.Drawing.Point(32, 136);
			this.lblSeasonNo.Name = "lblSeasonNo";
			this.lblSeasonNo.Size = new System.Drawing.Size(120, 16);
			this.lblSeasonNo.TabIndex = 143;
			this.lblSeasonNo.Text = "Sezonu";
			// 
			// btnTrademarks
			// 
			this.btnTrademarks.Location = new System.Drawing.Point(472, 72);
			this.btnTrademarks.Name = "btnTrademarks";
			this.btnTrademarks.Size = new System.Drawing.Size(24, 24);
			this.btnTrademarks.TabIndex = 5;
			this.btnTrademarks.Text = "...";
			this.ttToolTip.SetToolTip(this.btnTrademarks, "Markalar");
			this.btnTrademarks.Click += new System.EventHandler(this.btnTrademarks_Click);
			// 
			// cmbTrademarkNo
			// 
			this.cmbTrademarkNo.Location = new System.Drawing.Point(160, 72);
			this.cmbTrademarkNo.Name = "cmbTrademarkNo";
			this.cmbTrademarkNo.Size = new System.Drawing.Size(304, 21);
			this.cmbTrademarkNo.TabIndex = 4;
			// 
			// lblTrademarkNo
			// 
			this.lblTrademarkNo.Location = new System.Drawing.Point(32, 72);
			this.lblTrademarkNo.Name = "lblTrademarkNo";
			this.lblTrademarkNo.Size = new System.Drawing.Size(120, 16);
			this.lblTrademarkNo.TabIndex = 138;
			this.lblTrademarkNo.Text = "Markası";
			// 
			// btnSizes
			// 
			this.btnSizes.Location = new System.Drawing.Point(472, 264);
			this.btnSizes.Name = "btnSizes";
			this.btnSizes.Size = new System.Drawing.Size(24, 24);
			this.btnSizes.TabIndex = 17;
			this.btnSizes.Text = "...";
			this.ttToolTip.SetToolTip(this.btnSizes, "Boyutlar");
			this.btnSizes.Click += new System.EventHandler(this.btnSizes_Click);
			// 
			// cmbSizeNo
			// 
			this.cmbSizeNo.BackColor = System.Drawing.SystemColors.Window;
			this.cmbSizeNo.Location = new System.Drawing.Point(160, 264);
			this.cmbSizeNo.Name = "cmbSizeNo";
			this.cmbSizeNo.Size = new System.Drawing.Size(304, 21);
			this.cmbSizeNo.TabIndex = 16;
			// 
			// lblSizeNo
			// 
			this.lblSizeNo.Location = new System.Drawing.Point(32, 264);
			this.lblSizeNo.Name = "lblSizeNo";
			this.lblSizeNo.Size = new System.Drawing.Size(120, 16);
			this.lblSizeNo.TabIndex = 135;
			this.lblSizeNo.Text = "Boyutu";
			// 
			// chkSizeNo_
			// 
			this.chkSizeNo_.Location = new System.Drawing.Point(8, 264);
			this.chkSizeNo_.Name = "chkSizeNo_";
			this.chkSizeNo_.Size = new System.Drawing.Size(16, 16);
			this.chkSizeNo_.TabIndex = 132;
			this.chkSizeNo_.TabStop = false;
			this.chkSizeNo_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkColorNo_
			// 
			this.chkColorNo_.Location = new System.Drawing.Point(8, 232);
			this.chkColorNo_.Name = "chkColorNo_";
			this.chkColorNo_.Size = new System.Drawing.Size(16, 16);
			this.chkColorNo_.TabIndex = 131;
			this.chkColorNo_.TabStop = false;
			this.chkColorNo_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkUnitNo_
			// 
			this.chkUnitNo_.Location = new System.Drawing.Point(8, 200);
			this.chkUnitNo_.Name = "chkUnitNo_";
			this.chkUnitNo_.Size = new System.Drawing.Size(16, 16);
			this.chkUnitNo_.TabIndex = 130;
			this.chkUnitNo_.TabStop = false;
			this.chkUnitNo_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkSellerCompanyNo_
			// 
			this.chkSellerCompanyNo_.Location = new System.Drawing.Point(8, 40);
			this.chkSellerCompanyNo_.Name = "chkSellerCompanyNo_";
			this.chkSellerCompanyNo_.Size = new System.Drawing.Size(16, 16);
			this.chkSellerCompanyNo_.TabIndex = 128;
			this.chkSellerCompanyNo_.TabStop = false;
			this.chkSellerCompanyNo_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkProducerCompanyNo_
			// 
			this.chkProducerCompanyNo_.Location = new System.Drawing.Point(8, 8);
			this.chkProducerCompanyNo_.Name = "chkProducerCompanyNo_";
			this.chkProducerCompanyNo_.Size = new System.Drawing.Size(16, 16);
			this.chkProducerCompanyNo_.TabIndex = 127;
			this.chkProducerCompanyNo_.TabStop = false;
			this.chkProducerCompanyNo_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// btnColors
			// 
			this.btnColors.Location = new System.Drawing.Point(472, 232);
			this.btnColors.Name = "btnColors";
			this.btnColors.Size = new System.Drawing.Size(24, 24);
			this.btnColors.TabIndex = 15;
			this.btnColors.Text = "...";
			this.ttToolTip.SetToolTip(this.btnColors, "Renkler");
			this.btnColors.Click += new System.EventHandler(this.btnColors_Click);
			// 
			// cmbColorNo
			// 
			this.cmbColorNo.BackColor = System.Drawing.SystemColors.Window;
			this.cmbColorNo.Location = new System.Drawing.Point(160, 232);
			this.cmbColorNo.Name = "cmbColorNo";
			this.cmbColorNo.Size = new System.Drawing.Size(304, 21);
			this.cmbColorNo.TabIndex = 14;
			// 
			// lblColorNo
			// 
			this.lblColorNo.Location = new System.Drawing.Point(32, 232);
			this.lblColorNo.Name = "lblColorNo";
			this.lblColorNo.Size = new System.Drawing.Size(120, 16);
			this.lblColorNo.TabIndex = 124;
			this.lblColorNo.Text = "Rengi";
			// 
			// btnUnits
			// 
			this.btnUnits.Location = new System.Drawing.Point(472, 200);
			this.btnUnits.Name = "btnUnits";
			this.btnUnits.Size = new System.Drawing.Size(24, 24);
			this.btnUnits.TabIndex = 13;
			this.btnUnits.Text = "...";
			this.ttToolTip.SetToolTip(this.btnUnits, "Birimler");
			this.btnUnits.Click += new System.EventHandler(this.btnUnits_Click);
			// 
			// cmbUnitNo
			// 
			this.cmbUnitNo.Location = new System.Drawing.Point(160, 200);
			this.cmbUnitNo.Name = "cmbUnitNo";
			this.cmbUnitNo.Size = new System.Drawing.Size(304, 21);
			this.cmbUnitNo.TabIndex = 12;
			// 
			// lblUnitNo
			// 
			this.lblUnitNo.Location = new System.Drawing.Point(32, 200);
			this.lblUnitNo.Name = "lblUnitNo";
			this.lblUnitNo.Size = new System.Drawing.Size(120, 16);
			this.lblUnitNo.TabIndex = 118;
			this.lblUnitNo.Text = "Birimi";
			// 
			// btnSellerCompanies
			// 
			this.btnSellerCompanies.Location = new System.Drawing.Point(472, 40);
			this.btnSellerCompanies.Name = "btnSellerCompanies";
			this.btnSellerCompanies.Size = new System.Drawing.Size(24, 24);
			this.btnSellerCompanies.TabIndex = 3;
			this.btnSellerCompanies.Text = "...";
			this.ttToolTip.SetToolTip(this.btnSellerCompanies, "Firmalar");
			this.btnSellerCompanies.Click += new System.EventHandler(this.btnSellerCompanies_Click);
			// 
			// btnProducerCompanies
			// 
			this.btnProducerCompanies.Location = new System.Drawing.Point(472, 8);
			this.btnProducerCompanies.Name = "btnProducerCompanies";
			this.btnProducerCompanies.Size = new System.Drawing.Size(24, 24);
			this.btnProducerCompanies.TabIndex = 1;
			this.btnProducerCompanies.Text = "...";
			this.ttToolTip.SetToolTip(this.btnProducerCompanies, "Firmalar");
			this.btnProducerCompanies.Click += new System.EventHandler(this.btnProducerCompanies_Click);
			// 
			// cmbSellerCompanyNo
			// 
			this.cmbSellerCompanyNo.Location = new System.Drawing.Point(160, 40);
			this.cmbSellerCompanyNo.Name = "cmbSellerCompanyNo";
			this.cmbSellerCompanyNo.Size = new System.Drawing.Size(304, 21);
			this.cmbSellerCompanyNo.TabIndex = 2;
			// 
			// lblSellerCompanyNo
			// 
			this.lblSellerCompanyNo.Location = new System.Drawing.Point(32, 40);
			this.lblSellerCompanyNo.Name = "lblSellerCompanyNo";
			this.lblSellerCompanyNo.Size = new System.Drawing.Size(120, 16);
			this.lblSellerCompanyNo.TabIndex = 105;
			this.lblSellerCompanyNo.Text = "Satıcı Firma";
			// 
			// cmbProducerCompanyNo
			// 
			this.cmbProducerCompanyNo.Location = new System.Drawing.Point(160, 8);
			this.cmbProducerCompanyNo.Name = "cmbProducerCompanyNo";
			this.cmbProducerCompanyNo.Size = new System.Drawing.Size(304, 21);
			this.cmbProducerCompanyNo.TabIndex = 0;
			// 
			// lblProducerCompanyNo
			// 
			this.lblProducerCompanyNo.Location = new System.Drawing.Point(32, 8);
			this.lblProducerCompanyNo.Name = "lblProducerCompanyNo";
			this.lblProducerCompanyNo.Size = new System.Drawing.Size(120, 16);
			this.lblProducerCompanyNo.TabIndex = 104;
			this.lblProducerCompanyNo.Text = "Üretici Firma";
			// 
			// tpCommisionAndPoint
			// 
			this.tpCommisionAndPoint.Controls.Add(this.chkPoints_);
			this.tpCommisionAndPoint.Controls.Add(this.chkInScore_);
			this.tpCommisionAndPoint.Controls.Add(this.chkOnCredit_);
			this.tpCommisionAndPoint.Controls.Add(this.chkCreditCard_);
			this.tpCommisionAndPoint.Controls.Add(this.chkTicket_);
			this.tpCommisionAndPoint.Controls.Add(this.chkOnCreditCommision_);
			this.tpCommisionAndPoint.Controls.Add(this.chkTicketCommision_);
			this.tpCommisionAndPoint.Controls.Add(this.chkCreditCardCommision_);
			this.tpCommisionAndPoint.Controls.Add(this.txtOnCreditCommision);
			this.tpCommisionAndPoint.Controls.Add(this.lblOnCreditCommision);
			this.tpCommisionAndPoint.Controls.Add(this.txtCreditCardCommision);
			this.tpCommisionAndPoint.Controls.Add(this.txtTicketCommision);
			this.tpCommisionAndPoint.Controls.Add(this.lblCreditCardCommision);
			this.tpCommisionAndPoint.Controls.Add(this.lblTicketCommision);
			this.tpCommisionAndPoint.Controls.Add(this.chkInScore);
			this.tpCommisionAndPoint.Controls.Add(this.txtPoints);
			this.tpCommisionAndPoint.Controls.Add(this.lblPoints);
			this.tpCommisionAndPoint.Controls.Add(this.chkOnCredit);
			this.tpCommisionAndPoint.Controls.Add(this.chkCreditCard);
			this.tpCommisionAndPoint.Controls.Add(this.chkTicket);
			this.tpCommisionAndPoint.Location = new System.Drawing.Point(4, 22);
			this.tpCommisionAndPoint.Name = "tpCommisionAndPoint";
			this.tpCommisionAndPoint.Size = new System.Drawing.Size(504, 326);
			this.tpCommisionAndPoint.TabIndex = 3;
			this.tpCommisionAndPoint.Text = "Komisyon ve Puan Bilgileri";
			this.tpCommisionAndPoint.Visible = false;
			// 
			// chkPoints_
			// 
			this.chkPoints_.Location = new System.Drawing.Point(8, 232);
			this.chkPoints_.Name = "chkPoints_";
			this.chkPoints_.Size = new System.Drawing.Size(16, 16);
			this.chkPoints_.TabIndex = 132;
			this.chkPoints_.TabStop = false;
			this.chkPoints_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkInScore_
			// 
			this.chkInScore_.Location = new System.Drawing.Point(8, 200);
			this.chkInScore_.Name = "chkInScore_";
			this.chkInScore_.Size = new System.Drawing.Size(16, 16);
			this.chkInScore_.TabIndex = 131;
			this.chkInScore_.TabStop = false;
			this.chkInScore_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkOnCredit_
			// 
			this.chkOnCredit_.Location = new System.Drawing.Point(8, 168);
			this.chkOnCredit_.Name = "chkOnCredit_";
			this.chkOnCredit_.Size = new System.Drawing.Size(16, 16);
			this.chkOnCredit_.TabIndex = 130;
			this.chkOnCredit_.TabStop = false;
			this.chkOnCredit_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkCreditCard_
			// 
			this.chkCreditCard_.Location = new System.Drawing.Point(8, 104);
			this.chkCreditCard_.Name = "chkCreditCard_";
			this.chkCreditCard_.Size = new System.Drawing.Size(16, 16);
			this.chkCreditCard_.TabIndex = 129;
			this.chkCreditCard_.TabStop = false;
			this.chkCreditCard_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkTicket_
			// 
			this.chkTicket_.Location = new System.Drawing.Point(8, 136);
			this.chkTicket_.Name = "chkTicket_";
			this.chkTicket_.Size = new System.Drawing.Size(16, 16);
			this.chkTicket_.TabIndex = 128;
			this.chkTicket_.TabStop = false;
			this.chkTicket_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkOnCreditCommision_
			// 
			this.chkOnCreditCommision_.Location = new System.Drawing.Point(8, 72);
			this.chkOnCreditCommision_.Name = "chkOnCreditCommision_";
			this.chkOnCreditCommision_.Size = new System.Drawing.Size(16, 16);
			this.chkOnCreditCommision_.TabIndex = 127;
			this.chkOnCreditCommision_.TabStop = false;
			this.chkOnCreditCommision_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkTicketCommision_
			// 
			this.chkTicketCommision_.Location = new System.Drawing.Point(8, 40);
			this.chkTicketCommision_.Name = "chkTicketCommision_";
			this.chkTicketCommision_.Size = new System.Drawing.Size(16, 16);
			this.chkTicketCommision_.TabIndex = 126;
			this.chkTicketCommision_.TabStop = false;
			this.chkTicketCommision_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkCreditCardCommision_
			// 
			this.chkCreditCardCommision_.Location = new System.Drawing.Point(8, 8);
			this.chkCreditCardCommision_.Name = "chkCreditCardCommision_";
			this.chkCreditCardCommision_.Size = new System.Drawing.Size(16, 16);
			this.chkCreditCardCommision_.TabIndex = 125;
			this.chkCreditCardCommision_.TabStop = false;
			this.chkCreditCardCommision_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// txtOnCreditCommision
			// 
			this.txtOnCreditCommision.Location = new System.Drawing.Point(168, 72);
			this.txtOnCreditCommision.Name = "txtOnCreditCommision";
			this.txtOnCreditCommision.Size = new System.Drawing.Size(96, 20);
			this.txtOnCreditCommision.TabIndex = 2;
			this.txtOnCreditCommision.Text = "";
			this.txtOnCreditCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblOnCreditCommision
			// 
			this.lblOnCreditCommision.Location = new System.Drawing.Point(32, 72);
			this.lblOnCreditCommision.Name = "lblOnCreditCommision";
			this.lblOnCreditCommision.Size = new System.Drawing.Size(128, 16);
			this.lblOnCreditCommision.TabIndex = 124;
			this.lblOnCreditCommision.Text = "Veresiye Komisyonu";
			// 
			// txtCreditCardCommision
			// 
			this.txtCreditCardCommision.Location = new System.Drawing.Point(168, 8);
			this.txtCreditCardCommision.Name = "txtCreditCardCommision";
			this.txtCreditCardCommision.Size = new System.Drawing.Size(96, 20);
			this.txtCreditCardCommision.TabIndex = 0;
			this.txtCreditCardCommision.Text = "";
			this.txtCreditCardCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTicketCommision
			// 
			this.txtTicketCommision.Location = new System.Drawing.Point(168, 40);
			this.txtTicketCommision.Name = "txtTicketCommision";
			this.txtTicketCommision.Size = new System.Drawing.Size(96, 20);
			this.txtTicketCommision.TabIndex = 1;
			this.txtTicketCommision.Text = "";
			this.txtTicketCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCreditCardCommision
			// 
			this.lblCreditCardCommision.Location = new System.Drawing.Point(32, 8);
			this.lblCreditCardCommision.Name = "lblCreditCardCommision";
			this.lblCreditCardCommision.Size = new System.Drawing.Size(128, 16);
			this.lblCreditCardCommision.TabIndex = 123;
			this.lblCreditCardCommision.Text = "Kredi Kartı Komisyonu";
			// 
			// lblTicketCommision
			// 
			this.lblTicketCommision.Location = new System.Drawing.Point(32, 40);
			this.lblTicketCommision.Name = "lblTicketCommision";
			this.lblTicketCommision.Size = new System.Drawing.Size(128, 16);
			this.lblTicketCommision.TabIndex = 122;
			this.lblTicketCommision.Text = "Ticket Komisyonu";
			// 
			// chkInScore
			// 
			this.chkInScore.Location = new System.Drawing.Point(32, 200);
			this.chkInScore.Name = "chkInScore";
			this.chkInScore.Size = new System.Drawing.Size(160, 16);
			this.chkInScore.TabIndex = 6;
			this.chkInScore.Text = "Puanlamaya Dahil";
			// 
			// txtPoints
			// 
			this.txtPoints.Location = new System.Drawing.Point(168, 232);
			this.txtPoints.Name = "txtPoints";
			this.txtPoints.Size = new System.Drawing.Size(96, 20);
			this.txtPoints.TabIndex = 7;
			this.txtPoints.Text = "";
			this.txtPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPoints
			// 
			this.lblPoints.Location = new System.Drawing.Point(32, 232);
			this.lblPoints.Name = "lblPoints";
			this.lblPoints.Size = new System.Drawing.Size(128, 16);
			this.lblPoints.TabIndex = 118;
			this.lblPoints.Text = "Puanı";
			// 
			// chkOnCredit
			// 
			this.chkOnCredit.Location = new System.Drawing.Point(32, 168);
			this.chkOnCredit.Name = "chkOnCredit";
			this.chkOnCredit.Size = new System.Drawing.Size(160, 16);
			this.chkOnCredit.TabIndex = 5;
			this.chkOnCredit.Text = "Veresiye Satılabilir";
			// 
			// chkCreditCard
			// 
			this.chkCreditCard.Location = new System.Drawing.Point(32, 104);
			this.chkCreditCard.Name = "chkCreditCard";
			this.chkCreditCard.Size = new System.Drawing.Size(160, 16);
			this.chkCreditCard.TabIndex = 3;
			this.chkCreditCard.Text = "Kredi Kartı İle Satılabilir";
			// 
			// chkTicket
			// 
			this.chkTicket.Location = new System.Drawing.Point(32, 136);
			this.chkTicket.Name = "chkTicket";
			this.chkTicket.Size = new System.Drawing.Size(160, 16);
			this.chkTicket.TabIndex = 4;
			this.chkTicket.Text = "Ticket İle Satılabilir";
			// 
			// tpRent
			// 
			this.tpRent.Controls.Add(this.chkRentDefinitionNo_);
			this.tpRent.Controls.Add(this.btnRentDefinitions);
			this.tpRent.Controls.Add(this.cmbRentDefinitionNo);
			this.tpRent.Controls.Add(this.lblRentDefinitionNo);
			this.tpRent.Location = new System.Drawing.Point(4, 22);
			this.tpRent.Name = "tpRent";
			this.tpRent.Size = new System.Drawing.Size(504, 326);
			this.tpRent.TabIndex = 9;
			this.tpRent.Text = "Kira Bilgileri";
			// 
			// chkRentDefinitionNo_
			// 
			this.chkRentDefinitionNo_.Location = new System.Drawing.Point(8, 8);
			this.chkRentDefinitionNo_.Name = "chkRentDefinitionNo_";
			this.chkRentDefinitionNo_.Size = new System.Drawing.Size(16, 16);
			this.chkRentDefinitionNo_.TabIndex = 127;
			this.chkRentDefinitionNo_.TabStop = false;
			this.chkRentDefinitionNo_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// btnRentDefinitions
			// 
			this.btnRentDefinitions.Location = new System.Drawing.Point(472, 8);
			this.btnRentDefinitions.Name = "btnRentDefinitions";
			this.btnRentDefinitions.Size = new System.Drawing.Size(24, 24);
			this.btnRentDefinitions.TabIndex = 2;
			this.btnRentDefinitions.Text = "...";
			this.ttToolTip.SetToolTip(this.btnRentDefinitions, "Kira Tanımları");
			this.btnRentDefinitions.Click += new System.EventHandler(this.btnRentDefinitions_Click);
			// 
			// cmbRentDefinitionNo
			// 
			this.cmbRentDefinitionNo.Location = new System.Drawing.Point(200, 8);
			this.cmbRentDefinitionNo.Name = "cmbRentDefinitionNo";
			this.cmbRentDefinitionNo.Size = new System.Drawing.Size(264, 21);
			this.cmbRentDefinitionNo.TabIndex = 1;
			// 
			// lblRentDefinitionNo
			// 
			this.lblRentDefinitionNo.Location = new System.Drawing.Point(32, 8);
			this.lblRentDefinitionNo.Name = "lblRentDefinitionNo";
			this.lblRentDefinitionNo.Size = new System.Drawing.Size(160, 16);
			this.lblRentDefinitionNo.TabIndex = 116;
			this.lblRentDefinitionNo.Text = "Uygulanacak Kira Tanımı";
			// 
			// tpProperties
			// 
			this.tpProperties.Controls.Add(this.cmbProperty5);
			this.tpProperties.Controls.Add(this.cmbProperty4);
			this.tpProperties.Controls.Add(this.cmbProperty3);
			this.tpProperties.Controls.Add(this.cmbProperty2);
			this.tpProperties.Controls.Add(this.cmbProperty10);
			this.tpProperties.Controls.Add(this.cmbProperty9);
			this.tpProperties.Controls.Add(this.cmbProperty8);
			this.tpProperties.Controls.Add(this.cmbProperty7);
			this.tpProperties.Controls.Add(this.cmbProperty6);
			this.tpProperties.Controls.Add(this.dtpProperty1);
			this.tpProperties.Controls.Add(this.lblProperty10);
			this.tpProperties.Controls.Add(this.lblProperty9);
			this.tpProperties.Controls.Add(this.lblProperty8);
			this.tpProperties.Controls.Add(this.lblProperty7);
			this.tpProperties.Controls.Add(this.lblProperty6);
			this.tpProperties.Controls.Add(this.lblProperty5);
			this.tpProperties.Controls.Add(this.lblProperty4);
			this.tpProperties.Controls.Add(this.lblProperty3);
			this.tpProperties.Controls.Add(this.lblProperty2);
			this.tpProperties.Controls.Add(this.lblProperty1);
			this.tpProperties.Controls.Add(this.chkProperty10_);
			this.tpProperties.Controls.Add(this.chkProperty9_);
			this.tpProperties.Controls.Add(this.chkProperty8_);
			this.tpProperties.Controls.Add(this.chkProperty7_);
			this.tpProperties.Controls.Add(this.chkProperty6_);
			this.tpProperties.Controls.Add(this.chkProperty5_);
			this.tpProperties.Controls.Add(this.chkProperty4_);
			this.tpProperties.Controls.Add(this.chkProperty3_);
			this.tpProperties.Controls.Add(this.chkProperty2_);
			this.tpProperties.Controls.Add(this.chkProperty1_);
			this.tpProperties.Location = new System.Drawing.Point(4, 22);
			this.tpProperties.Name = "tpProperties";
			this.tpProperties.Size = new System.Drawing.Size(504, 326);
			this.tpProperties.TabIndex = 6;
			this.tpProperties.Text = "Özellikleri";
			// 
			// cmbProperty5
			// 
			this.cmbProperty5.Location = new System.Drawing.Point(160, 136);
			this.cmbProperty5.Name = "cmbProperty5";
			this.cmbProperty5.Size = new System.Drawing.Size(336, 21);
			this.cmbProperty5.TabIndex = 146;
			// 
			// cmbProperty4
			// 
			this.cmbProperty4.Location = new System.Drawing.Point(160, 104);
			this.cmbProperty4.Name = "cmbProperty4";
			this.cmbProperty4.Size = new System.Drawing.Size(336, 21);
			this.cmbProperty4.TabIndex = 145;
			// 
			// cmbProperty3
			// 
			this.cmbProperty3.Location = new System.Drawing.Point(160, 72);
			this.cmbProperty3.Name = "cmbProperty3";
			this.cmbProperty3.Size = new System.Drawing.Size(336, 21);
			this.cmbProperty3.TabIndex = 144;
			// 
			// cmbProperty2
			// 
			this.cmbProperty2.Location = new System.Drawing.Point(160, 40);
			this.cmbProperty2.Name = "cmbProperty2";
			this.cmbProperty2.Size = new System.Drawing.Size(336, 21);
			this.cmbProperty2.TabIndex = 143;
			// 
			// cmbProperty10
			// 
			this.cmbProperty10.Location = new System.Drawing.Point(160, 296);
			this.cmbProperty10.Name = "cmbProperty10";
			this.cmbProperty10.Size = new System.Drawing.Size(336, 21);
			this.cmbProperty10.TabIndex = 151;
			// 
			// cmbProperty9
			// 
			this.cmbProperty9.Location = new System.Drawing.Point(160, 264);
			this.cmbProperty9.Name = "cmbProperty9";
			this.cmbProperty9.Size = new System.Drawing.Size(336, 21);
			this.cmbProperty9.TabIndex = 150;
			// 
			// cmbProperty8
			// 
			this.cmbProperty8.Location = new System.Drawing.Point(160, 232);
			this.cmbProperty8.Name = "cmbProperty8";
			this.cmbProperty8.Size = new System.Drawing.Size(336, 21);
			this.cmbProperty8.TabIndex = 149;
			// 
			// cmbProperty7
			// 
			this.cmbProperty7.Location = new System.Drawing.Point(160, 200);
			this.cmbProperty7.Name = "cmbProperty7";
			this.cmbProperty7.Size = new System.Drawing.Size(336, 21);
			this.cmbProperty7.TabIndex = 148;
			// 
			// cmbProperty6
			// 
			this.cmbProperty6.Location = new System.Drawing.Point(160, 168);
			this.cmbProperty6.Name = "cmbProperty6";
			this.cmbProperty6.Size = new System.Drawing.Size(336, 21);
			this.cmbProperty6.TabIndex = 147;
			// 
			// dtpProperty1
			// 
			this.dtpProperty1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpProperty1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpProperty1.Location = new System.Drawing.Point(160, 8);
			this.dtpProperty1.Name = "dtpProperty1";
			this.dtpProperty1.Size = new System.Drawing.Size(336, 20);
			this.dtpProperty1.TabIndex = 123;
			// 
			// lblProperty10
			// 
			this.lblProperty10.Location = new System.Drawing.Point(32, 296);
			this.lblProperty10.Name = "lblProperty10";
			this.lblProperty10.Size = new System.Drawing.Size(120, 16);
			this.lblProperty10.TabIndex = 142;
			this.lblProperty10.Text = "Özellik 10";
			// 
			// lblProperty9
			// 
			this.lblProperty9.Location = new System.Drawing.Point(32, 264);
			this.lblProperty9.Name = "lblProperty9";
			this.lblProperty9.Size = new System.Drawing.Size(120, 16);
			this.lblProperty9.TabIndex = 141;
			this.lblProperty9.Text = "Özellik 9";
			// 
			// lblProperty8
			// 
			this.lblProperty8.Location = new System.Drawing.Point(32, 232);
			this.lblProperty8.Name = "lblProperty8";
			this.lblProperty8.Size = new System.Drawing.Size(120, 16);
			this.lblProperty8.TabIndex = 140;
			this.lblProperty8.Text = "Özellik 8";
			// 
			// lblProperty7
			// 
			this.lblProperty7.Location = new System.Drawing.Point(32, 200);
			this.lblProperty7.Name = "lblProperty7";
			this.lblProperty7.Size = new System.Drawing.Size(120, 16);
			this.lblProperty7.TabIndex = 139;
			this.lblProperty7.Text = "Özellik 7";
			// 
			// lblProperty6
			// 
			this.lblProperty6.Location = new System.Drawing.Point(32, 168);
			this.lblProperty6.Name = "lblProperty6";
			this.lblProperty6.Size = new System.Drawing.Size(120, 16);
			this.lblProperty6.TabIndex = 138;
			this.lblProperty6.Text = "Özellik 6";
			// 
			// lblProperty5
			// 
			this.lblProperty5.Location = new System.Drawing.Point(32, 136);
			this.lblProperty5.Name = "lblProperty5";
			this.lblProperty5.Size = new System.Drawing.Size(120, 16);
			this.lblProperty5.TabIndex = 137;
			this.lblProperty5.Text = "Özellik 5";
			// 
			// lblProperty4
			// 
			this.lblProperty4.Location = new System.Drawing.Point(32, 104);
			this.lblProperty4.Name = "lblProperty4";
			this.lblProperty4.Size = new System.Drawing.Size(120, 16);
			this.lblProperty4.TabIndex = 136;
			this.lblProperty4.Text = "Özellik 4";
			// 
			// lblProperty3
			// 
			this.lblProperty3.Location = new System.Drawing.Point(32, 72);
			this.lblProperty3.Name = "lblProperty3";
			this.lblProperty3.Size = new System.Drawing.Size(120, 16);
			this.lblProperty3.TabIndex = 135;
			this.lblProperty3.Text = "Özellik 3";
			// 
			// lblProperty2
			// 
			this.lblProperty2.Location = new System.Drawing.Point(32, 40);
			this.lblProperty2.Name = "lblProperty2";
			this.lblProperty2.Size = new System.Drawing.Size(120, 16);
			this.lblProperty2.TabIndex = 134;
			this.lblProperty2.Text = "Özellik 2";
			// 
			// lblProperty1
			// 
			this.lblProperty1.Location = new System.Drawing.Point(32, 8);
			this.lblProperty1.Name = "lblProperty1";
			this.lblProperty1.Size = new System.Drawing.Size(120, 16);
			this.lblProperty1.TabIndex = 133;
			this.lblProperty1.Text = "Özellik 1";
			// 
			// chkProperty10_
			// 
			this.chkProperty10_.Location = new System.Drawing.Point(8, 296);
			this.chkProperty10_.Name = "chkProperty10_";
			this.chkProperty10_.Size = new System.Drawing.Size(16, 16);
			this.chkProperty10_.TabIndex = 122;
			this.chkProperty10_.TabStop = false;
			this.chkProperty10_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkProperty9_
			// 
			this.chkProperty9_.Location = new System.Drawing.Point(8, 264);
			this.chkProperty9_.Name = "chkProperty9_";
			this.chkProperty9_.Size = new System.Drawing.Size(16, 16);
			this.chkProperty9_.TabIndex = 121;
			this.chkProperty9_.TabStop = false;
			this.chkProperty9_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkProperty8_
			// 
			this.chkProperty8_.Location = new System.Drawing.Point(8, 232);
			this.chkProperty8_.Name = "chkProperty8_";
			this.chkProperty8_.Size = new System.Drawing.Size(16, 16);
			this.chkProperty8_.TabIndex = 120;
			this.chkProperty8_.TabStop = false;
			this.chkProperty8_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkProperty7_
			// 
			this.chkProperty7_.Location = new System.Drawing.Point(8, 200);
			this.chkProperty7_.Name = "chkProperty7_";
			this.chkProperty7_.Size = new System.Drawing.Size(16, 16);
			this.chkProperty7_.TabIndex = 119;
			this.chkProperty7_.TabStop = false;
			this.chkProperty7_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkProperty6_
			// 
			this.chkProperty6_.Location = new System.Drawing.Point(8, 168);
			this.chkProperty6_.Name = "chkProperty6_";
			this.chkProperty6_.Size = new System.Drawing.Size(16, 16);
			this.chkProperty6_.TabIndex = 118;
			this.chkProperty6_.TabStop = false;
			this.chkProperty6_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkProperty5_
			// 
			this.chkProperty5_.Location = new System.Drawing.Point(8, 136);
			this.chkProperty5_.Name = "chkProperty5_";
			this.chkProperty5_.Size = new System.Drawing.Size(16, 16);
			this.chkProperty5_.TabIndex = 117;
			this.chkProperty5_.TabStop = false;
			this.chkProperty5_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkProperty4_
			// 
			this.chkProperty4_.Location = new System.Drawing.Point(8, 104);
			this.chkProperty4_.Name = "chkProperty4_";
			this.chkProperty4_.Size = new System.Drawing.Size(16, 16);
			this.chkProperty4_.TabIndex = 116;
			this.chkProperty4_.TabStop = false;
			this.chkProperty4_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkProperty3_
			// 
			this.chkProperty3_.Location = new System.Drawing.Point(8, 72);
			this.chkProperty3_.Name = "chkProperty3_";
			this.chkProperty3_.Size = new System.Drawing.Size(16, 16);
			this.chkProperty3_.TabIndex = 115;
			this.chkProperty3_.TabStop = false;
			this.chkProperty3_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkProperty2_
			// 
			this.chkProperty2_.Location = new System.Drawing.Point(8, 40);
			this.chkProperty2_.Name = "chkProperty2_";
			this.chkProperty2_.Size = new System.Drawing.Size(16, 16);
			this.chkProperty2_.TabIndex = 114;
			this.chkProperty2_.TabStop = false;
			this.chkProperty2_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkProperty1_
			// 
			this.chkProperty1_.Location = new System.Drawing.Point(8, 8);
			this.chkProperty1_.Name = "chkProperty1_";
			this.chkProperty1_.Size = new System.Drawing.Size(16, 16);
			this.chkProperty1_.TabIndex = 113;
			this.chkProperty1_.TabStop = false;
			this.chkProperty1_.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// tcStockCards
			// 
			this.tcStockCards.Controls.Add(this.tpGroupStockCards);
			this.tcStockCards.Controls.Add(this.tpFilteredStockCards);
			this.tcStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcStockCards.HotTrack = true;
			this.tcStockCards.Location = new System.Drawing.Point(0, 0);
			this.tcStockCards.Name = "tcStockCards";
			this.tcStockCards.SelectedIndex = 0;
			this.tcStockCards.Size = new System.Drawing.Size(512, 173);
			this.tcStockCards.TabIndex = 6;
			this.tcStockCards.SelectedIndexChanged += new System.EventHandler(this.tcStockCards_SelectedIndexChanged);
			// 
			// tpGroupStockCards
			// 
			this.tpGroupStockCards.Controls.Add(this.dgGroupStockCards);
			this.tpGroupStockCards.Controls.Add(this.pnlStockGroups);
			this.tpGroupStockCards.Location = new System.Drawing.Point(4, 22);
			this.tpGroupStockCards.Name = "tpGroupStockCards";
			this.tpGroupStockCards.Size = new System.Drawing.Size(504, 147);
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
			this.dgGroupStockCards.ReadOnly = true;
			this.dgGroupStockCards.Size = new System.Drawing.Size(504, 107);
			this.dgGroupStockCards.TabIndex = 1;
			// 
			// pnlStockGroups
			// 
			this.pnlStockGroups.Controls.Add(this.cmbGroupNo_);
			this.pnlStockGroups.Controls.Add(this.lblGroupNo_);
			this.pnlStockGroups.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlStockGroups.Location = new System.Drawing.Point(0, 0);
			this.pnlStockGroups.Name = "pnlStockGroups";
			this.pnlStockGroups.Size = new System.Drawing.Size(504, 40);
			this.pnlStockGroups.TabIndex = 0;
			// 
			// cmbGroupNo_
			// 
			this.cmbGroupNo_.Location = new System.Drawing.Point(104, 8);
			this.cmbGroupNo_.Name = "cmbGroupNo_";
			this.cmbGroupNo_.Size = new System.Drawing.Size(392, 21);
			this.cmbGroupNo_.TabIndex = 0;
			// 
			// lblGroupNo_
			// 
			this.lblGroupNo_.Location = new System.Drawing.Point(8, 8);
			this.lblGroupNo_.Name = "lblGroupNo_";
			this.lblGroupNo_.Size = new System.Drawing.Size(88, 16);
			this.lblGroupNo_.TabIndex = 34;
			this.lblGroupNo_.Text = "Ürün Grubu";
			this.lblGroupNo_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tpFilteredStockCards
			// 
			this.tpFilteredStockCards.Controls.Add(this.dgFilteredStockCards);
			this.tpFilteredStockCards.Controls.Add(this.pnlFilter);
			this.tpFilteredStockCards.Location = new System.Drawing.Point(4, 22);
			this.tpFilteredStockCards.Name = "tpFilteredStockCards";
			this.tpFilteredStockCards.Size = new System.Drawing.Size(504, 147);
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
			this.dgFilteredStockCards.ReadOnly = true;
			this.dgFilteredStockCards.Size = new System.Drawing.Size(504, 107);
			this.dgFilteredStockCards.TabIndex = 3;
			// 
			// pnlFilter
			// 
			this.pnlFilter.Controls.Add(this.lblFilter);
			this.pnlFilter.Controls.Add(this.btnFilter);
			this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFilter.Location = new System.Drawing.Point(0, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(504, 40);
			this.pnlFilter.TabIndex = 15;
			// 
			// lblFilter
			// 
			this.lblFilter.BackColor = System.Drawing.Color.White;
			this.lblFilter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFilter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFilter.Location = new System.Drawing.Point(72, 0);
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.Size = new System.Drawing.Size(432, 40);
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
			// CfrmBatchStockCardChange
			// 
			this.AcceptButton = this.btnChange;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(512, 565);
			this.Controls.Add(this.tcStockCards);
			this.Controls.Add(this.tcTabControl);
			this.Controls.Add(this.pnlButtons);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(520, 540);
			this.Name = "CfrmBatchStockCardChange";
			this.Text = "Toplu Ürün Değişikliği";
			this.pnlButtons.ResumeLayout(false);
			this.tcTabControl.ResumeLayout(false);
			this.tpGeneral.ResumeLayout(false);
			this.tpGeneral.PerformLayout();
			this.tpOther.ResumeLayout(false);
			this.tpCommisionAndPoint.ResumeLayout(false);
			this.tpCommisionAndPoint.PerformLayout();
			this.tpRent.ResumeLayout(false);
			this.tpProperties.ResumeLayout(false);
			this.tcStockCards.ResumeLayout(false);
			this.tpGroupStockCards.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgGroupStockCards)).EndInit();
			this.pnlStockGroups.ResumeLayout(false);
			this.tpFilteredStockCards.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgFilteredStockCards)).EndInit();
			this.pnlFilter.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();

			// For example, the form title takes entry 0, tpGroupStockCards entry 1 and lblGroupNo_
			// entry 2; tpProperties is the last entry read.
			int I = 0;
			CCommon.SetObjectText(this,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(tpGroupStockCards,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblGroupNo_,CRegional.BatchStockCardChange[I++]);

				CCommon.SetObjectText(tpGeneral,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblStockName,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblStockName2,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblSpecialCode,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblStockCardType,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblStockSellType,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblFollowMethod,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblMinimumAmount,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblMaximumAmount,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(chkActive,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(btnSaveSettings,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(tpFilteredStockCards,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(btnFilter,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(tpOther,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblProducerCompanyNo,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblSellerCompanyNo,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblTrademarkNo,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblGroupNo,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblSeasonNo,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblSectionNo,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblUnitNo,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblColorNo,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblSizeNo,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(tpCommisionAndPoint,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblCreditCardCommision,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblTicketCommision,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblOnCreditCommision,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(chkCreditCard,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(chkTicket,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(chkOnCredit,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(chkInScore,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblPoints,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(tpRent,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(lblRentDefinitionNo,CRegional.BatchStockCardChange[I++]);
				CCommon.SetObjectText(tpProperties,CRegional.BatchStockCardChange[I++]);

			// The two button captions come from the shared button table rather than this form's
			// array, so they do not advance I.
			CCommon.SetObjectText(btnClose,CRegional.CommonButtons[3]);
			CCommon.SetObjectText(btnChange,CRegional.CommonButtons[5]);
		}
		/// <summary>
		/// Opens the form modally over the main window; the using block disposes it once ShowDialog
		/// returns.
		/// </summary>
		public static void Show()
		{
			using(CfrmBatchStockCardChange Form = new CfrmBatchStockCardChange())
			{
				Form.ShowDialog(CWindowsHelper.MainForm);
			}
		}
		/// <summary>
		/// Builds the form's data in an order that matters. The group table is filled first and
		/// dtActiveTable is set to it, because every lookup helper below binds against
		/// dtActiveTable. The saved checkbox marks are applied near the end. The last two handler
		/// calls bind the edit controls and set their enabled state for the starting tab.
		/// </summary>
		private void OnCreateForm()
		{
			//Set language
			SetLanguage();

			// Presets the StockName search item with the begin-with compare type before the first
			// LoadRecords builds a query from FilterInfo.
			FilterInfo.SearchItems["StockName"].Set(true,CCompareType.Begin,"<Ürün Adı>");
			//Fill gride
			CDataProcesses.FillDataTable(ref DataAdapter,ref CommandBuilder,ref dtGroupStockCards,CTableInfos.StockCards,
				GetQuery(-1));
			// Fills dtFilteredStockCards, so both tables exist before the grids below get them as
			// DataSource.
			LoadRecords();

			// The group tab is the first tab of tcStockCards, so the group table is the active one
			// while the lookup combos are bound.
			dtActiveTable = dtGroupStockCards;
			CCommon.SetCompaniesDataBindings(ref dtActiveTable,ref DataAdapter,ref dtProducerCompanies,ref dtSellerCompanies,
				cmbProducerCompanyNo,cmbSellerCompanyNo);
			CCommon.SetTrademarksDataBindings(ref dtActiveTable,ref DataAdapter,ref dtTrademarks,cmbTrademarkNo);
			//Set datatables and comboboxes
			CCommon.SetStockGroupsDataBindings(ref dtActiveTable,ref DataAdapter,ref dtStockGroups,cmbGroupNo,true,false);
			CCommon.SetSeasonsDataBindings(ref dtActiveTable,ref DataAdapter,ref dtSeasons,cmbSeasonNo);
			CCommon.SetSectionsDataBindings(ref dtActiveTable,ref DataAdapter,ref dtSections,cmbSectionNo);
			CCommon.SetUnitsDataBindings(ref dtActiveTable,ref DataAdapter,ref dtUnits,cmbUnitNo);
			CCommon.SetColorsDataBindings(ref dtActiveTable,ref DataAdapter,ref dtColors,cmbColorNo,btnColors);
			CCommon.SetSizesDataBindings(ref dtActiveTable,ref DataAdapter,ref dtSizes,cmbSizeNo);
			CCommon.SetRentDefinitionsDataBindings(ref dtActiveTable,ref DataAdapter,ref dtRentDefinitions,cmbRentDefinitionNo);

			//Set group name comboboxes
			dtStockGroups_ = dtStockGroups.Copy();
			// ValueMember and DisplayMember are set before DataSource, and the change handler is
			// attached only afterwards, so binding the list does not trigger a refill of the group
			// table.
			cmbGroupNo_.ValueMember = "GroupNo";
			cmbGroupNo_.DisplayMember = "GroupName";
			cmbGroupNo_.DataSource = dtStockGroups_;
			cmbGroupNo_.SelectedIndexChanged += new EventHandler(cmbGroupNo__SelectedIndexChanged);
			// The copy's first row gets GroupNo -1, the same number used for the form's first
			// group load above; choosing that row runs GetQuery(-1) again.
			dtStockGroups_.DefaultView[0]["GroupNo"] = -1;
			//Set group stock cards properties
			dgGroupStockCards.DataSource = dtGroupStockCards;
			CGrid.SetColumnProperties(dgGroupStockCards,CTableInfos.StockCards);

			dgFilteredStockCards.DataSource = dtFilteredStockCards;
			CGrid.SetColumnProperties(dgFilteredStockCards,CTableInfos.StockCards);

			//Set stock card type combo boxes
			cmbStockCardType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.StockCardTypes,CCommon.LanguageIndex);
			// The sell type combo binds SelectedIndex to StockSellType. That column value is
			// therefore both the index into this array and, in UpdateRecords, the CStockSellType
			// value.
			cmbStockSellType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.StockSellTypes,CCommon.LanguageIndex);
			//Set follow method combo box
			cmbFollowMethod.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.StockCardFollowMethods,CCommon.LanguageIndex);
			//Set depot combo box
			cmbMinimumAmountDepot.ValueMember  = "DepotNo";
			cmbMinimumAmountDepot.DisplayMember = "DepotName";
			// Each depot combo gets its own copy of CCommon.dtDepots. Otherwise, bound to one
			// table in the same binding context, the two would share a currency manager and one
			// selection.
			cmbMinimumAmountDepot.DataSource = CCommon.dtDepots.Copy();
			cmbMaximumAmountDepot.ValueMember  = "DepotNo";
			cmbMaximumAmountDepot.DisplayMember = "DepotName";
			cmbMaximumAmountDepot.DataSource = CCommon.dtDepots.Copy();

			// StockCard_PropertyCaptions is indexed from 0 for property 1, so index 1 is property
			// 2. A property with an empty caption gets no lookup table, and its combo keeps an
			// empty list.
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[1]))
			{
				CCommon.FillPropertyTableAndCombo(ref daProperty,ref dtProperty2,"Property2",cmbProperty2);
			}
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[2]))
			{
				CCommon.FillPropertyTableAndCombo(ref daProperty,ref dtProperty3,"Property3",cmbProperty3);
			}
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[3]))
			{
				CCommon.FillPropertyTableAndCombo(ref daProperty,ref dtProperty4,"Property4",cmbProperty4);
			}
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[4]))
			{
				CCommon.FillPropertyTableAndCombo(ref daProperty,ref dtProperty5,"Property5",cmbProperty5);
			}
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[5]))
			{
				CCommon.FillPropertyTableAndCombo(ref daProperty,ref dtProperty6,"Property6",cmbProperty6);
			}
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[6]))
			{
				CCommon.FillPropertyTableAndCombo(ref daProperty,ref dtProperty7,"Property7",cmbProperty7);
			}
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[7]))
			{
				CCommon.FillPropertyTableAndCombo(ref daProperty,ref dtProperty8,"Property8",cmbProperty8);
			}
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[8]))
			{
				CCommon.FillPropertyTableAndCombo(ref daProperty,ref dtProperty9,"Property9",cmbProperty9);
			}
			if(!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[9]))
			{
				CCommon.FillPropertyTableAndCombo(ref daProperty,ref dtProperty10,"Property10",cmbProperty10);
			}
			//Set the captions of the labels
			CCommon.SetPropertyControlText(lblProperty1,CCommon.SystemSettings.StockCard_PropertyCaptions,0);
			CCommon.SetPropertyControlText(lblProperty2,CCommon.SystemSettings.StockCard_PropertyCaptions,1);
			CCommon.SetPropertyControlText(lblProperty3,CCommon.SystemSettings.StockCard_PropertyCaptions,2);
			CCommon.SetPropertyControlText(lblProperty4,CCommon.SystemSettings.StockCard_PropertyCaptions,3);
			CCommon.SetPropertyControlText(lblProperty5,CCommon.SystemSettings.StockCard_PropertyCaptions,4);
			CCommon.SetPropertyControlText(lblProperty6,CCommon.SystemSettings.StockCard_PropertyCaptions,5);
			CCommon.SetPropertyControlText(lblProperty7,CCommon.SystemSettings.StockCard_PropertyCaptions,6);
			CCommon.SetPropertyControlText(lblProperty8,CCommon.SystemSettings.StockCard_PropertyCaptions,7);
			CCommon.SetPropertyControlText(lblProperty9,CCommon.SystemSettings.StockCard_PropertyCaptions,8);
			CCommon.SetPropertyControlText(lblProperty10,CCommon.SystemSettings.StockCard_PropertyCaptions,9);

			// SetPropertyControlsStatus adds to Count through ref. If Count is still 0 after all
			// ten calls, the properties tab is disposed, which also removes it from tcTabControl,
			// and the first tab is selected.
			int Count = 0;
			CCommon.SetPropertyControlsStatus(lblProperty1,dtpProperty1,chkProperty1_,ref Count);
			CCommon.SetPropertyControlsStatus(lblProperty2,cmbProperty2,chkProperty2_,ref Count);
			CCommon.SetPropertyControlsStatus(lblProperty3,cmbProperty3,chkProperty3_,ref Count);
			CCommon.SetPropertyControlsStatus(lblProperty4,cmbProperty4,chkProperty4_,ref Count);
			CCommon.SetPropertyControlsStatus(lblProperty5,cmbProperty5,chkProperty5_,ref Count);
			CCommon.SetPropertyControlsStatus(lblProperty6,cmbProperty6,chkProperty6_,ref Count);
			CCommon.SetPropertyControlsStatus(lblProperty7,cmbProperty7,chkProperty7_,ref Count);
			CCommon.SetPropertyControlsStatus(lblProperty8,cmbProperty8,chkProperty8_,ref Count);
			CCommon.SetPropertyControlsStatus(lblProperty9,cmbProperty9,chkProperty9_,ref Count);
			CCommon.SetPropertyControlsStatus(lblProperty10,cmbProperty10,chkProperty10_,ref Count);

			if(Count == 0)
			{
				tpProperties.Dispose();
				tcTabControl.SelectedIndex = 0;
			}

			// Each "..." button opens an editor for its lookup list, so it is enabled only when
			// the user has read rights for that list. This does not affect the matching checkbox
			// or combo.
			btnProducerCompanies.Enabled = CCommon.UserInfo.UserRights.Companies_Read;
			btnSellerCompanies.Enabled = CCommon.UserInfo.UserRights.Companies_Read;
			btnTrademarks.Enabled = CCommon.UserInfo.UserRights.Trademarks_Read;
			btnStockGroups.Enabled = CCommon.UserInfo.UserRights.StockGroups_Read;
			btnSeasons.Enabled = CCommon.UserInfo.UserRights.Seasons_Read;
			btnSections.Enabled = CCommon.UserInfo.UserRights.Sections_Read;
			btnUnits.Enabled = CCommon.UserInfo.UserRights.Units_Read;
			btnColors.Enabled = CCommon.UserInfo.UserRights.Colors_Read;
			btnSizes.Enabled = CCommon.UserInfo.UserRights.Sizes_Read;
			// Applying the marks fires CheckedChanged only for checkboxes whose state actually
			// changes. The explicit calls below therefore run CheckedChanged and the tab handler
			// once, whatever the saved marks are.
			SetSettings();

			tcStockCards_SelectedIndexChanged(null,null);
			CheckedChanged(null,null);
		}
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			// The handler was attached in code in OnCreateForm, not by the designer, so it is
			// detached here.
			cmbGroupNo_.SelectedIndexChanged -= new EventHandler(cmbGroupNo__SelectedIndexChanged);
		}
		/// <summary>
		/// Saves which fields are ticked, after a yes/no confirmation. Saving the marks is separate
		/// from applying them, which btnChange does.
		/// </summary>
		private void btnSaveSettings_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show(this,CRegional.BatchStockCardChange_Messages[0][CCommon.LanguageIndex],
														Application.ProductName,
														MessageBoxButtons.YesNo,
														MessageBoxIcon.Question) == DialogResult.Yes)
			{
				GetSettings();
				Settings.Save();
			}
		}
		private void btnChange_Click(object sender, System.EventArgs e)
		{
			// The bool result is ignored; UpdateRecords reports its own warnings and errors.
			UpdateRecords();
		}
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		/// <summary>
		/// Fills the name columns of the template row for each ticked lookup field, looking the
		/// number up in the table behind the matching combo. UpdateRecords then copies number and
		/// name together, so other rows get names that match their new numbers. The casts need the
		/// number columns to hold byte or int values; a DBNull there throws InvalidCastException.
		/// </summary>
		public void SetDisplayFieldValues(DataRowView RowView)
		{
			CBinding.RemoveDateTimeControlDataBindings(this);

			if(chkStockCardType_.Checked == true)
			{
				// The byte picks the type's entry and the language index picks its text; for
				// example, StockCardType 2 with language index 0 reads StockCardTypes[2][0].
				RowView["StockCardTypeName"] = CDefinitions.StockCardTypes[(byte)RowView["StockCardType"]][CCommon.LanguageIndex];
			}

			if(chkStockSellType_.Checked == true)
			{
				RowView["StockSellName"] = CDefinitions.StockSellTypes[(byte)RowView["StockSellType"]][CCommon.LanguageIndex];
			}

			if(chkProducerCompanyNo_.Checked == true)
			{
				RowView["ProducerCompanyName"] = CCommon.GetCompanyName((int)RowView["ProducerCompanyNo"],dtProducerCompanies);
			}
			if(chkSellerCompanyNo_.Checked == true)
			{
				RowView["SellerCompanyName"] = CCommon.GetCompanyName((int)RowView["SellerCompanyNo"],dtSellerCompanies);
			}
			if(chkTrademarkNo_.Checked == true)
			{
				RowView["TrademarkName"] = CCommon.GetTrademarkName((int)RowView["TrademarkNo"],dtTrademarks);
			}
			if(chkGroupNo_.Checked == true)
			{
				RowView["GroupName"] = CCommon.GetGroupName((int)RowView["GroupNo"],dtStockGroups);
			}
			if(chkSeasonNo_.Checked == true)
			{
				RowView["SeasonName"] = CCommon.GetSeasonName((int)RowView["SeasonNo"],dtSeasons);
			}
			if(chkSectionNo_.Checked == true)
			{
				RowView["SectionName"] = CCommon.GetSectionName((int)RowView["SectionNo"],dtSections);
			}
			if(chkUnitNo_.Checked == true)
			{
				RowView["UnitName"] = CCommon.GetUnitName((int)RowView["UnitNo"],dtUnits);
			}
			if(chkColorNo_.Checked == true)
			{
				RowView["ColorName"] = CCommon.GetColorName((int)RowView["ColorNo"],dtColors);
			}
			if(chkSizeNo_.Checked == true)
			{
				RowView["SizeName"] = CCommon.GetSizeName((int)RowView["SizeNo"],dtSizes);
			}
			if(chkRentDefinitionNo_.Checked == true)
			{
				RowView["RentDefinitionName"] = CCommon.GetRentDefinitionName((int)RowView["RentDefinitionNo"],dtRentDefinitions);
			}

		}
		/// <summary>
		/// Copies each saved flag to its checkbox. Every assignment that changes a checkbox fires
		/// CheckedChanged.
		/// </summary>
		private void SetSettings()
		{
			chkStockName_.Checked = Settings.UpdadeStockName;
			chkStockName2_.Checked = Settings.UpdadeStockName2;
			chkSpecialCode_.Checked = Settings.UpdadeSpecialCode;
			chkStockCardType_.Checked = Settings.UpdadeStockCardType;
			chkStockSellType_.Checked = Settings.UpdadeStockSellType;
			chkFollowMethod_.Checked = Settings.UpdadeFollowMethod;
			chkMinimumAmount_.Checked = Settings.UpdadeMinimumAmount;
			chkMaximumAmount_.Checked = Settings.UpdadeMaximumAmount;
			chkActive_.Checked = Settings.UpdadeActive;
			chkCreditCardCommision_.Checked = Settings.UpdadeCreditCardCommision;
			chkTicketCommision_.Checked = Settings.UpdadeTicketCommision;
			chkOnCreditCommision_.Checked = Settings.UpdadeOnCreditCommision;
			chkCreditCard_.Checked = Settings.UpdadeCreditCard;
			chkTicket_.Checked = Settings.UpdadeTicket;
			chkOnCredit_.Checked = Settings.UpdadeOnCredit;
			chkInScore_.Checked = Settings.UpdadeInScore;
			chkPoints_.Checked = Settings.UpdadePoints;
			chkProducerCompanyNo_.Checked = Settings.UpdadeProducerCompanyNo;
			chkSellerCompanyNo_.Checked = Settings.UpdadeSellerCompanyNo;
			chkTrademarkNo_.Checked = Settings.UpdadeTrademarkNo;
			chkGroupNo_.Checked = Settings.UpdadeGroupNo;
			chkSeasonNo_.Checked = Settings.UpdadeSeasonNo;
			chkSectionNo_.Checked = Settings.UpdadeSectionNo;
			chkUnitNo_.Checked = Settings.UpdadeUnitNo;
			chkColorNo_.Checked = Settings.UpdadeColorNo;
			chkSizeNo_.Checked = Settings.UpdadeSizeNo;
			chkRentDefinitionNo_.Checked = Settings.UpdadeRentDefinitionNo;
			chkProperty1_.Checked = Settings.UpdadeProperty1;
			chkProperty2_.Checked = Settings.UpdadeProperty2;
			chkProperty3_.Checked = Settings.UpdadeProperty3;
			chkProperty4_.Checked = Settings.UpdadeProperty4;
			chkProperty5_.Checked = Settings.UpdadeProperty5;
			chkProperty6_.Checked = Settings.UpdadeProperty6;
			chkProperty7_.Checked = Settings.UpdadeProperty7;
			chkProperty8_.Checked = Settings.UpdadeProperty8;
			chkProperty9_.Checked = Settings.UpdadeProperty9;
			chkProperty10_.Checked = Settings.UpdadeProperty10;
		}
		/// <summary>
		/// Mirror of SetSettings, field for field; a new checkbox needs a line in both methods.
		/// </summary>
		private void GetSettings()
		{
			Settings.UpdadeStockName = chkStockName_.Checked;
			Settings.UpdadeStockName2 = chkStockName2_.Checked;
			Settings.UpdadeSpecialCode = chkSpecialCode_.Checked;
			Settings.UpdadeStockCardType = chkStockCardType_.Checked;
			Settings.UpdadeStockSellType = chkStockSellType_.Checked;
			Settings.UpdadeFollowMethod = chkFollowMethod_.Checked;
			Settings.UpdadeMinimumAmount = chkMinimumAmount_.Checked;
			Settings.UpdadeMaximumAmount = chkMaximumAmount_.Checked;
			Settings.UpdadeActive = chkActive_.Checked;
			Settings.UpdadeCreditCardCommision = chkCreditCardCommision_.Checked;
			Settings.UpdadeTicketCommision = chkTicketCommision_.Checked;
			Settings.UpdadeOnCreditCommision = chkOnCreditCommision_.Checked;
			Settings.UpdadeCreditCard = chkCreditCard_.Checked;
			Settings.UpdadeTicket = chkTicket_.Checked;
			Settings.UpdadeOnCredit = chkOnCredit_.Checked;
			Settings.UpdadeInScore = chkInScore_.Checked;
			Settings.UpdadePoints = chkPoints_.Checked;
			Settings.UpdadeProducerCompanyNo = chkProducerCompanyNo_.Checked;
			Settings.UpdadeSellerCompanyNo = chkSellerCompanyNo_.Checked;
			Settings.UpdadeTrademarkNo = chkTrademarkNo_.Checked;
			Settings.UpdadeGroupNo = chkGroupNo_.Checked;
			Settings.UpdadeSeasonNo = chkSeasonNo_.Checked;
			Settings.UpdadeSectionNo = chkSectionNo_.Checked;
			Settings.UpdadeUnitNo = chkUnitNo_.Checked;
			Settings.UpdadeColorNo = chkColorNo_.Checked;
			Settings.UpdadeSizeNo = chkSizeNo_.Checked;
			Settings.UpdadeRentDefinitionNo = chkRentDefinitionNo_.Checked;
			Settings.UpdadeProperty1 = chkProperty1_.Checked;
			Settings.UpdadeProperty2 = chkProperty2_.Checked;
			Settings.UpdadeProperty3 = chkProperty3_.Checked;
			Settings.UpdadeProperty4 = chkProperty4_.Checked;
			Settings.UpdadeProperty5 = chkProperty5_.Checked;
			Settings.UpdadeProperty6 = chkProperty6_.Checked;
			Settings.UpdadeProperty7 = chkProperty7_.Checked;
			Settings.UpdadeProperty8 = chkProperty8_.Checked;
			Settings.UpdadeProperty9 = chkProperty9_.Checked;
			Settings.UpdadeProperty10 = chkProperty10_.Checked;
		}
		/// <summary>
		/// Writes one value into the DepotAmounts row for one depot and barcode. The table is
		/// refilled with that row only, and CreateDepotAmountIfNotExist returns the row's position
		/// in the default view, adding a row when none exists. The field is then set, the edit
		/// ended and the row saved. Every call costs its own query and save: with both amount boxes
		/// ticked and 50 cards, that is 100 of each.
		/// </summary>
		private void UpdateStockAmountValue(int DepotNo,string Barcode,string FieldName,object Value)
		{
			//Fill depot amounts for the stock card
			CDataProcesses.FillDataTable(ref daDepotAmounts,ref cbDepotAmounts,ref dtDepotAmounts,
				CTableInfos.DepotAmounts,CfrmStockCards.GetDepotAmountsQuery("DepotAmounts.DepotNo = " + DepotNo + " AND DepotAmounts.Barcode = " + CSqlCommand.GetStringSqlValue(Barcode)));
			//Create depot amount if it does not exist
			int Position = CfrmStockCards.CreateDepotAmountIfNotExist(null,DepotNo,Barcode,dtDepotAmounts);
			//Set Value
			dtDepotAmounts.DefaultView[Position][FieldName] = Value;
			// EndEdit commits the proposed value, so the update below sees the row as changed.
			dtDepotAmounts.DefaultView[Position].EndEdit();

			//Update Row
			CDataProcesses.UpdateRecord(false,this.BindingContext,daDepotAmounts,dtDepotAmounts,false);
		}
		/// <summary>
		/// Applies the ticked fields of the current row of dtActiveTable to every row of it and
		/// saves each row. Returns true when there are no rows or the loop completes. Returns false
		/// when the template has no unit, the user declines, or an exception is caught.
		/// </summary>
		private bool UpdateRecords()
		{
			// With no rows there is nothing to change, and this counts as success.
			if(dtActiveTable.DefaultView.Count == 0)
				return true;

			// The template is the row at the binding position, the one the edit controls show.
			int Position = this.BindingContext[dtActiveTable].Position;
			DataRowView SelectedRow = dtActiveTable.DefaultView[Position];
			// A run always stops here while the template's UnitNo is 0, whether or not chkUnitNo_
			// is ticked; the user is sent to the unit combo on the Other tab.
			if((int)SelectedRow["UnitNo"] == 0)
			{
				MessageBox.Show(this,CRegional.BatchStockCardChange_Messages[1][CCommon.LanguageIndex],Application.ProductName,
					MessageBoxButtons.OK,MessageBoxIcon.Warning);
				tcTabControl.SelectedTab = tpOther;
				cmbUnitNo.Focus();

				return false;
			}

			//Get the confirmation from user
			if(MessageBox.Show(this,CRegional.BatchStockCardChange_Messages[2][CCommon.LanguageIndex],Application.ProductName,MessageBoxButtons.YesNo,
				MessageBoxIcon.Question) == DialogResult.No)
			{
				return false;
			}
			// Names are resolved before the loop so the copy below carries them along with the
			// numbers.
			SetDisplayFieldValues(SelectedRow);
			UpdateOtherBranches = CCommon.CanUpdateOtherBranches();
			// Lets pending window messages run before the progress dialog and the long loop take
			// over.
			Application.DoEvents();
			// The progress range is the default view's row count; IncreasePosition is called once
			// per row below.
			CProgressDialog.Show(CRegional.BatchStockCardChange_Messages[3][CCommon.LanguageIndex],dtActiveTable.DefaultView.Count,false);

			try
			{
				// Commits any edit still open in the bound controls to the template row before its
				// values are read.
				this.BindingContext[dtActiveTable].EndCurrentEdit();

				// The date picker is not bound, so its value is put on the template row here
				// before it is copied to the other rows.
				if(chkProperty1_.Checked == true)
				{
					SelectedRow["Property1"] = dtpProperty1.Value;
					SelectedRow.EndEdit();
				}

				// A new DataView over the table, without the default view's sort or filter, so the
				// loop visits every current row in table order, template included.
				DataView Table = new DataView(dtActiveTable);
				for(int I=0;I<Table.Count;I++)
				{
					DataRowView RowView = Table[I];

					// Amounts are not copied from the template. They are read from the depot
					// combos and text boxes and written for every row, template included. The
					// SelectedValue cast needs a depot chosen; a null there throws and lands in
					// the catch below.
					if(chkMinimumAmount_.Checked == true)
					{
						int DepotNo = (int)cmbMinimumAmountDepot.SelectedValue;
						double MinimumAmount = CConverter.ToDouble(txtMinimumAmount.Text);

						UpdateStockAmountValue(DepotNo,(string)RowView["Barcode"],"MinimumAmount",MinimumAmount);
					}
					if(chkMaximumAmount_.Checked == true)
					{
						int DepotNo = (int)cmbMaximumAmountDepot.SelectedValue;
						double MaximumAmount = CConverter.ToDouble(txtMaximumAmount.Text);

						UpdateStockAmountValue(DepotNo,(string)RowView["Barcode"],"MaximumAmount",MaximumAmount);
					}

					// The template row is skipped for copying but still goes through the branch
					// update and the save below.
					if(RowView.Row != SelectedRow.Row)
					{
						if(chkStockName_.Checked == true)
						{
							RowView["StockName"] = SelectedRow["StockName"];
						}
						if(chkStockName2_.Checked == true)
						{
							RowView["StockName2"] = SelectedRow["StockName2"];
						}
						if(chkSpecialCode_.Checked == true)
						{
							RowView["SpecialCode"] = SelectedRow["SpecialCode"];
						}
						if(chkStockCardType_.Checked == true)
						{
							RowView["StockCardType"] = SelectedRow["StockCardType"];
						}
						if(chkStockSellType_.Checked == true)
						{
							RowView["StockSellType"] = SelectedRow["StockSellType"];
						}
						if(chkFollowMethod_.Checked == true)
						{
							RowView["FollowMethod"] = SelectedRow["FollowMethod"];
						}
						if(chkActive_.Checked == true)
						{
							RowView["Active"] = SelectedRow["Active"];
						}
						if(chkProducerCompanyNo_.Checked == true)
						{
							RowView["ProducerCompanyNo"] = SelectedRow["ProducerCompanyNo"];
							// For lookups, the number and the name columns are both copied;
							// SetDisplayFieldValues set the names on the template.
							RowView["ProducerCompanyName"] = SelectedRow["ProducerCompanyName"];
						}
						if(chkSellerCompanyNo_.Checked == true)
						{
							RowView["SellerCompanyNo"] = SelectedRow["SellerCompanyNo"];
							RowView["SellerCompanyName"] = SelectedRow["SellerCompanyName"];
						}
						if(chkTrademarkNo_.Checked == true)
						{
							RowView["TrademarkNo"] = SelectedRow["TrademarkNo"];
							RowView["TrademarkName"] = SelectedRow["TrademarkName"];
						}
						if(chkGroupNo_.Checked == true)
						{
							RowView["GroupNo"] = SelectedRow["GroupNo"];
							RowView["GroupName"] = SelectedRow["GroupName"];
						}
						if(chkSeasonNo_.Checked == true)
						{
							RowView["SeasonNo"] = SelectedRow["SeasonNo"];
							RowView["SeasonName"] = SelectedRow["SeasonName"];
						}
						if(chkSectionNo_.Checked == true)
						{
							RowView["SectionNo"] = SelectedRow["SectionNo"];
							RowView["SectionName"] = SelectedRow["SectionName"];
						}
						if(chkUnitNo_.Checked == true)
						{
							RowView["UnitNo"] = SelectedRow["UnitNo"];
							RowView["UnitName"] = SelectedRow["UnitName"];
						}
						if(chkColorNo_.Checked == true)
						{
							RowView["ColorNo"] = SelectedRow["ColorNo"];
							RowView["ColorName"] = SelectedRow["ColorName"];
						}
						if(chkSizeNo_.Checked == true)
						{
							RowView["SizeNo"] = SelectedRow["SizeNo"];
							RowView["SizeName"] = SelectedRow["SizeName"];
						}
						if(chkPoints_.Checked == true)
						{
							RowView["Points"] = SelectedRow["Points"];
						}
						if(chkInScore_.Checked == true)
						{
							RowView["InScore"] = SelectedRow["InScore"];
						}
						if(chkTicketCommision_.Checked == true)
						{
							RowView["TicketCommision"] = SelectedRow["TicketCommision"];
						}
						if(chkCreditCardCommision_.Checked == true)
						{
							RowView["CreditCardCommision"] = SelectedRow["CreditCardCommision"];
						}
						if(chkOnCreditCommision_.Checked == true)
						{
							RowView["OnCreditCommision"] = SelectedRow["OnCreditCommision"];
						}
						if(chkCreditCard_.Checked == true)
						{
							RowView["CreditCard"] = SelectedRow["CreditCard"];
						}
						if(chkTicket_.Checked == true)
						{
							RowView["Ticket"] = SelectedRow["Ticket"];
						}
						if(chkOnCredit_.Checked == true)
						{
							RowView["OnCredit"] = SelectedRow["OnCredit"];
						}
						if(chkRentDefinitionNo_.Checked == true)
						{
							RowView["RentDefinitionNo"] = SelectedRow["RentDefinitionNo"];
							RowView["RentDefinitionName"] = SelectedRow["RentDefinitionName"];
						}
						if(chkProperty1_.Checked == true)
						{
							RowView["Property1"] = SelectedRow["Property1"];
						}
						if(chkProperty2_.Checked == true)
						{
							RowView["Property2"] = SelectedRow["Property2"];
						}
						if(chkProperty3_.Checked == true)
						{
							RowView["Property3"] = SelectedRow["Property3"];
						}
						if(chkProperty4_.Checked == true)
						{
							RowView["Property4"] = SelectedRow["Property4"];
						}
						if(chkProperty5_.Checked == true)
						{
							RowView["Property5"] = SelectedRow["Property5"];
						}
						if(chkProperty6_.Checked == true)
						{
							RowView["Property6"] = SelectedRow["Property6"];
						}
						if(chkProperty7_.Checked == true)
						{
							RowView["Property7"] = SelectedRow["Property7"];
						}
						if(chkProperty8_.Checked == true)
						{
							RowView["Property8"] = SelectedRow["Property8"];
						}
						if(chkProperty9_.Checked == true)
						{
							RowView["Property9"] = SelectedRow["Property9"];
						}
						if(chkProperty10_.Checked == true)
						{
							RowView["Property10"] = SelectedRow["Property10"];
						}

						// Ends this row's edit so it is saved as modified.
						RowView.EndEdit();
					}
					// The row's sell type, after any copy above, picks the two flags passed to the
					// branch update: Retail gives true,false; WholeSale gives false,true;
					// Retail_WholeSale gives true,true.
					CStockSellType StockSellType = (CStockSellType)(byte)RowView["StockSellType"];

					if(UpdateOtherBranches == true)
					{
						CCommon.UpdateDataRowInOtherBranches(RowView.Row,CTableInfos.StockCards,StockSellType == CStockSellType.Retail || StockSellType == CStockSellType.Retail_WholeSale,
							StockSellType == CStockSellType.WholeSale || StockSellType == CStockSellType.Retail_WholeSale);
					}

					// Called once per row with the whole active table and the form's binding
					// context; the progress position advances after it.
					CDataProcesses.UpdateRecord(false,this.BindingContext,DataAdapter,dtActiveTable,false);
					CProgressDialog.IncreasePosition();
				}
				Table.Dispose();
				MessageBox.Show(this,CRegional.BatchStockCardChange_Messages[4][CCommon.LanguageIndex],Application.ProductName,
					MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
			catch(System.Exception ExceptionObject)
			{
				// Abandons the edit at the current binding position. Rows handled before the
				// exception are not undone by this method.
				this.BindingContext[dtActiveTable].CancelCurrentEdit();
				//Call the error handling procedure
				CExceptionWindowsHelper.Show(ExceptionObject);

				return false;
			}
			finally
			{
				// Runs both after the loop completes and after the catch returns false.
				CProgressDialog.Hide();
			}

			//Record update succeeded
			return true;
		}
		/// <summary>
		/// Refills the group table with the cards of the picked group. The GroupNo is read from
		/// dtStockGroups_'s default view at the combo's index, which lines up because the combo is
		/// bound to that same table.
		/// </summary>
		private void cmbGroupNo__SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// btnStockGroups_Click clears DataSource before rebinding, and any index change fired
			// at that moment is ignored here.
			if(cmbGroupNo_.DataSource == null)
				return;

			CDataProcesses.FillDataTable(ref DataAdapter,ref CommandBuilder,ref dtGroupStockCards,CTableInfos.StockCards,
				GetQuery((int)dtStockGroups_.DefaultView[cmbGroupNo_.SelectedIndex]["GroupNo"]));
			((CurrencyManager)this.BindingContext[dtGroupStockCards]).Refresh();
		}
		/// <summary>
		/// Rebinds the edit controls to Table when the active tab changes. Each control is reset
		/// first and then bound to its same-named column. The depot combos, the two amount boxes
		/// and dtpProperty1 are reset but left unbound, so they hold values of their own for
		/// UpdateRecords.
		/// </summary>
		private void SetDataBindings(DataTable Table)
		{
			txtStockName.Text = "";
			txtStockName2.Text = "";
			txtSpecialCode.Text = "";
			cmbStockCardType.SelectedIndex = -1;
			cmbStockSellType.SelectedIndex = -1;
			cmbFollowMethod.SelectedIndex = -1;
			txtMinimumAmount.Text = "0";
			txtMaximumAmount.Text = "0";
			chkActive.Checked = false;
			cmbProducerCompanyNo.SelectedIndex = -1;
			cmbSellerCompanyNo.SelectedIndex = -1;
			cmbTrademarkNo.SelectedIndex = -1;
			cmbGroupNo.SelectedIndex = -1;
			cmbSeasonNo.SelectedIndex = -1;
			cmbSectionNo.SelectedIndex = -1;
			cmbUnitNo.SelectedIndex = -1;
			cmbColorNo.SelectedIndex = -1;
			btnColors.BackColor = Color.FromName("Control");
			cmbSizeNo.SelectedIndex = -1;
			txtPoints.Text = "";
			chkInScore.Checked = false;
			txtCreditCardCommision.Text = "";
			txtTicketCommision.Text = "";
			txtOnCreditCommision.Text = "";
			chkCreditCard.Checked = false;
			chkTicket.Checked = false;
			chkOnCredit.Checked = false;
			cmbRentDefinitionNo.Text = "";
			dtpProperty1.Value = DateTime.Now;
			cmbProperty2.Text = "";
			cmbProperty3.Text = "";
			cmbProperty4.Text = "";
			cmbProperty5.Text = "";
			cmbProperty6.Text = "";
			cmbProperty7.Text = "";
			cmbProperty8.Text = "";
			cmbProperty9.Text = "";
			cmbProperty10.Text = "";

			CBinding.SetDataBinding(txtStockName,"Text",Table,"StockName");
			CBinding.SetDataBinding(txtStockName2,"Text",Table,"StockName2");
			CBinding.SetDataBinding(txtSpecialCode,"Text",Table,"SpecialCode");
			// These bind SelectedIndex, so the column's number is the position in the language
			// array set in OnCreateForm; for example, StockCardType 2 selects the third entry.
			CBinding.SetDataBinding(cmbStockCardType,"SelectedIndex",Table,"StockCardType");
			CBinding.SetDataBinding(cmbStockSellType,"SelectedIndex",Table,"StockSellType");
			CBinding.SetDataBinding(cmbFollowMethod,"SelectedIndex",Table,"FollowMethod");
			CBinding.SetDataBinding(chkActive,"Checked",Table,"Active");
			CBinding.SetDataBinding(cmbProducerCompanyNo,"SelectedValue",Table,"ProducerCompanyNo");
			CBinding.SetDataBinding(cmbSellerCompanyNo,"SelectedValue",Table,"SellerCompanyNo");
			CBinding.SetDataBinding(cmbTrademarkNo,"SelectedValue",Table,"TrademarkNo");
			CBinding.SetDataBinding(cmbGroupNo,"SelectedValue",Table,"GroupNo");
			CBinding.SetDataBinding(cmbSeasonNo,"SelectedValue",Table,"SeasonNo");
			CBinding.SetDataBinding(cmbSectionNo,"SelectedValue",Table,"SectionNo");
			CBinding.SetDataBinding(cmbUnitNo,"SelectedValue",Table,"UnitNo");
			CBinding.SetDataBinding(cmbColorNo,"SelectedValue",Table,"ColorNo");
			// The color button binds to dtColors rather than to Table.
			CBinding.SetColorBinding(btnColors,"BackColor",dtColors,"Color");
			CBinding.SetDataBinding(cmbSizeNo,"SelectedValue",Table,"SizeNo");
			CBinding.SetDataBinding(txtPoints,"Text",Table,"Points");
			CBinding.SetDataBinding(chkInScore,"Checked",Table,"InScore");
			CBinding.SetDataBinding(txtCreditCardCommision,"Text",Table,"CreditCardCommision");
			CBinding.SetDataBinding(txtTicketCommision,"Text",Table,"TicketCommision");
			CBinding.SetDataBinding(txtOnCreditCommision,"Text",Table,"OnCreditCommision");
			CBinding.SetDataBinding(chkCreditCard,"Checked",Table,"CreditCard");
			CBinding.SetDataBinding(chkTicket,"Checked",Table,"Ticket");
			CBinding.SetDataBinding(chkOnCredit,"Checked",Table,"OnCredit");
			CBinding.SetDataBinding(cmbRentDefinitionNo,"SelectedValue",Table,"RentDefinitionNo");
			CBinding.SetDataBinding(cmbProperty2,"Text",Table,"Property2");
			CBinding.SetDataBinding(cmbProperty3,"Text",Table,"Property3");
			CBinding.SetDataBinding(cmbProperty4,"Text",Table,"Property4");
			CBinding.SetDataBinding(cmbProperty5,"Text",Table,"Property5");
			CBinding.SetDataBinding(cmbProperty6,"Text",Table,"Property6");
			CBinding.SetDataBinding(cmbProperty7,"Text",Table,"Property7");
			CBinding.SetDataBinding(cmbProperty8,"Text",Table,"Property8");
			CBinding.SetDataBinding(cmbProperty9,"Text",Table,"Property9");
			CBinding.SetDataBinding(cmbProperty10,"Text",Table,"Property10");
		}
		/// <summary>
		/// Shared query builder; the second argument, true, is passed to CfrmStockCards.GetQuery
		/// unchanged.
		/// </summary>
		public static string GetQuery(string Filter)
		{
			return CfrmStockCards.GetQuery(Filter,true);
		}
		/// <summary>
		/// For example, GroupNo 12 gives the filter "StockCards.GroupNo = 12"; OnCreateForm passes
		/// -1.
		/// </summary>
		private string GetQuery(int GroupNo)
		{
			return GetQuery("StockCards.GroupNo = " + GroupNo);
		}
		/// <summary>
		/// Called at start-up and again by the filter dialog through the callback handed over in
		/// btnFilter_Click.
		/// </summary>
		public void LoadRecords()
		{
			CDataProcesses.FillDataTable(ref DataAdapter,ref CommandBuilder,ref dtFilteredStockCards,CTableInfos.StockCards,
				GetQuery(FilterInfo.GetSearchCriteria()));
			// On Mono the refilled list keeps position -1 and the grid its old rows; Refresh puts
			// both on the new rows, as the group list's refill does too.
			((CurrencyManager)this.BindingContext[dtFilteredStockCards]).Refresh();

			// The label and its tooltip show the text GetSearchToolbarExplanation builds from
			// FilterInfo and the refilled table.
			CCommon.SetControlTextAndToolTip(ttToolTip,lblFilter,CCommon.GetSearchToolbarExplanation(FilterInfo,dtFilteredStockCards));
		}
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			// LoadRecords is passed as the callback that reloads the filtered list with the new
			// criteria.
			CfrmFilter.ShowFilter(FilterInfo,new EventHandlerWithoutParam(LoadRecords));
		}
		private void btnProducerCompanies_Click(object sender, System.EventArgs e)
		{
			// One helper refreshes both company tables and combos, so btnSellerCompanies_Click
			// reuses this handler.
			CCommon.ShowAndSetCompaniesDataBindings(this,ref dtActiveTable,ref DataAdapter,ref dtProducerCompanies,
				ref dtSellerCompanies,cmbProducerCompanyNo,cmbSellerCompanyNo);
		}
		private void btnSellerCompanies_Click(object sender, System.EventArgs e)
		{
			btnProducerCompanies_Click(sender,e);
		}
		private void btnUnits_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowAndSetUnitsDataBindings(this,ref dtActiveTable,ref DataAdapter,ref dtUnits,cmbUnitNo);
		}
		private void btnColors_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowAndSetColorsDataBindings(this,ref dtActiveTable,ref DataAdapter,
				ref dtColors,cmbColorNo,btnColors);
		}
		private void btnSizes_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowAndSetSizesDataBindings(this,ref dtActiveTable,ref DataAdapter,ref dtSizes,cmbSizeNo);
		}
		private void btnTrademarks_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowAndSetTrademarksDataBindings(this,ref dtActiveTable,ref DataAdapter,ref dtTrademarks,cmbTrademarkNo);
		}
		/// <summary>
		/// After the groups editor runs, cmbGroupNo_'s copy is rebuilt from the refreshed
		/// dtStockGroups. The old copy is disposed and a new one made with -1 in its first row.
		/// DataSource is cleared before rebinding so the combo reads the new table.
		/// </summary>
		private void btnStockGroups_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowAndSetStockGroupsDataBindings(this,ref dtActiveTable,ref DataAdapter,ref dtStockGroups,
				cmbGroupNo,true,true);
			if(dtStockGroups_ != null)
			{
				dtStockGroups_.Dispose();
			}
			dtStockGroups_ = dtStockGroups.Copy();
			dtStockGroups_.DefaultView[0]["GroupNo"] = -1;
			cmbGroupNo_.DataSource = null;
			cmbGroupNo_.ValueMember = "GroupNo";
			cmbGroupNo_.DisplayMember = "GroupName";
			cmbGroupNo_.DataSource = dtStockGroups_;
		}
		private void btnSeasons_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowAndSetSeasonsDataBindings(this,ref dtActiveTable,ref DataAdapter,ref dtSeasons,cmbSeasonNo);
		}
		private void btnSections_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowAndSetSectionsDataBindings(this,ref dtActiveTable,ref DataAdapter,ref dtSections,cmbSectionNo);
		}
		private void btnRentDefinitions_Click(object sender, System.EventArgs e)
		{
			// Reruns the binding helper from OnCreateForm, reloading rent definitions into
			// cmbRentDefinitionNo.
			CCommon.SetRentDefinitionsDataBindings(ref dtActiveTable,ref DataAdapter,ref dtRentDefinitions,cmbRentDefinitionNo);
		}
		#region Tab Controls
		/// <summary>
		/// Switching tabs changes which table the batch edits, and SetDataBindings then shows that
		/// table's current row in the edit controls.
		/// </summary>
		private void tcStockCards_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(tcStockCards.SelectedTab == tpGroupStockCards)
			{
				dtActiveTable = dtGroupStockCards;
			}
			else if(tcStockCards.SelectedTab == tpFilteredStockCards)
			{
				dtActiveTable = dtFilteredStockCards;
			}
			SetDataBindings(dtActiveTable);
		}
		/// <summary>
		/// Shared handler of every underscore checkbox. Each field's label and input are enabled
		/// only while its checkbox is ticked, and UpdateRecords reads the same checkbox to decide
		/// what to copy. All fields are recomputed on any change, so the sender is unused and null
		/// arguments are accepted.
		/// </summary>
		private void CheckedChanged(object sender, System.EventArgs e)
		{
			lblStockName.Enabled = chkStockName_.Checked;
			txtStockName.Enabled = chkStockName_.Checked;
			lblStockName2.Enabled = chkStockName2_.Checked;
			txtStockName2.Enabled = chkStockName2_.Checked;
			lblSpecialCode.Enabled = chkSpecialCode_.Checked;
			txtSpecialCode.Enabled = chkSpecialCode_.Checked;
			lblStockCardType.Enabled = chkStockCardType_.Checked;
			cmbStockCardType.Enabled = chkStockCardType_.Checked;
			lblStockSellType.Enabled = chkStockSellType_.Checked;
			cmbStockSellType.Enabled = chkStockSellType_.Checked;
			lblFollowMethod.Enabled = chkFollowMethod_.Checked;
			cmbFollowMethod.Enabled = chkFollowMethod_.Checked;
			lblMinimumAmount.Enabled = chkMinimumAmount_.Checked;
			// The depot choice is enabled together with its amount because UpdateRecords reads
			// them together.
			cmbMinimumAmountDepot.Enabled = chkMinimumAmount_.Checked;
			txtMinimumAmount.Enabled = chkMinimumAmount_.Checked;
			lblMaximumAmount.Enabled = chkMaximumAmount_.Checked;
			cmbMaximumAmountDepot.Enabled = chkMaximumAmount_.Checked;
			txtMaximumAmount.Enabled = chkMaximumAmount_.Checked;
			chkActive.Enabled = chkActive_.Checked;
			lblCreditCardCommision.Enabled = chkCreditCardCommision_.Checked;
			txtCreditCardCommision.Enabled = chkCreditCardCommision_.Checked;
			lblTicketCommision.Enabled = chkTicketCommision_.Checked;
			txtTicketCommision.Enabled = chkTicketCommision_.Checked;
			lblOnCreditCommision.Enabled = chkOnCreditCommision_.Checked;
			txtOnCreditCommision.Enabled = chkOnCreditCommision_.Checked;
			chkCreditCard.Enabled = chkCreditCard_.Checked;
			chkTicket.Enabled = chkTicket_.Checked;
			chkOnCredit.Enabled = chkOnCredit_.Checked;
			chkInScore.Enabled = chkInScore_.Checked;
			lblPoints.Enabled = chkPoints_.Checked;
			txtPoints.Enabled = chkPoints_.Checked;
			lblProducerCompanyNo.Enabled = chkProducerCompanyNo_.Checked;
			cmbProducerCompanyNo.Enabled = chkProducerCompanyNo_.Checked;
			lblSellerCompanyNo.Enabled = chkSellerCompanyNo_.Checked;
			cmbSellerCompanyNo.Enabled = chkSellerCompanyNo_.Checked;
			lblTrademarkNo.Enabled = chkTrademarkNo_.Checked;
			cmbTrademarkNo.Enabled = chkTrademarkNo_.Checked;
			lblGroupNo.Enabled = chkGroupNo_.Checked;
			cmbGroupNo.Enabled = chkGroupNo_.Checked;
			lblSeasonNo.Enabled = chkSeasonNo_.Checked;
			cmbSeasonNo.Enabled = chkSeasonNo_.Checked;
			lblSectionNo.Enabled = chkSectionNo_.Checked;
			cmbSectionNo.Enabled = chkSectionNo_.Checked;
			lblUnitNo.Enabled = chkUnitNo_.Checked;
			cmbUnitNo.Enabled = chkUnitNo_.Checked;
			lblColorNo.Enabled = chkColorNo_.Checked;
			cmbColorNo.Enabled = chkColorNo_.Checked;
			lblSizeNo.Enabled = chkSizeNo_.Checked;
			cmbSizeNo.Enabled = chkSizeNo_.Checked;
			lblRentDefinitionNo.Enabled = chkRentDefinitionNo_.Checked;
			cmbRentDefinitionNo.Enabled = chkRentDefinitionNo_.Checked;
			lblProperty1.Enabled = chkProperty1_.Checked;
			dtpProperty1.Enabled = chkProperty1_.Checked;
			lblProperty2.Enabled = chkProperty2_.Checked;
			cmbProperty2.Enabled = chkProperty2_.Checked;
			lblProperty3.Enabled = chkProperty3_.Checked;
			cmbProperty3.Enabled = chkProperty3_.Checked;
			lblProperty4.Enabled = chkProperty4_.Checked;
			cmbProperty4.Enabled = chkProperty4_.Checked;
			lblProperty5.Enabled = chkProperty5_.Checked;
			cmbProperty5.Enabled = chkProperty5_.Checked;
			lblProperty6.Enabled = chkProperty6_.Checked;
			cmbProperty6.Enabled = chkProperty6_.Checked;
			lblProperty7.Enabled = chkProperty7_.Checked;
			cmbProperty7.Enabled = chkProperty7_.Checked;
			lblProperty8.Enabled = chkProperty8_.Checked;
			cmbProperty8.Enabled = chkProperty8_.Checked;
			lblProperty9.Enabled = chkProperty9_.Checked;
			cmbProperty9.Enabled = chkProperty9_.Checked;
			lblProperty10.Enabled = chkProperty10_.Checked;
			cmbProperty10.Enabled = chkProperty10_.Checked;
		}
		#endregion
	}
}
