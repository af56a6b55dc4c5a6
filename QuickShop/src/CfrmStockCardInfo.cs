/*
 * Holds the state of a stock card editing form: the controls, the data adapters and tables it
 * works on, and the settings behind its movement filter and component search. The constructor
 * builds the controls, adopts the caller's BindingContext, stores every adapter and lookup table
 * it is handed, and only then calls OnCreateForm, so that method finds all of them set. The
 * master, detail and depot amount tables and the lookup tables are the caller's own objects. This
 * form holds references to them and does not load them itself. A static constructor prepares the
 * single-field movements table description before any instance, and therefore before any
 * FilterInfo, is created.
 */
using System;
using Framework;
using Framework.Data;
using Framework.Data.Adox;
using Framework.Globalization;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.PictureBox;
using Framework.Windows.PictureBox.Menu;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace QuickShop
{
    public partial class CfrmStockCardInfo : CfrmBaseForm
    {
        #region ControlVariables
        /// <summary>
        /// These are the form's controls. The public ones can be read and set by other classes, and
        /// the private ones by any part of this partial class.
        /// </summary>
        public System.Windows.Forms.TextBox txtStockName;
        public System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblStockName;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.TabPage tbDeposit;
        /// <summary>
        /// The three numbered sell price boxes and the buy price box each have their own label. The
        /// buy price boxes numbered 2 and 3 are declared further down.
        /// </summary>
        public System.Windows.Forms.TextBox txtSellPrice3;
        private System.Windows.Forms.Label lblSellPrice3;
        public System.Windows.Forms.TextBox txtSellPrice2;
        private System.Windows.Forms.Label lblSellPrice2;
        public System.Windows.Forms.TextBox txtSellPrice;
        private System.Windows.Forms.Label lblSellPrice;
        public System.Windows.Forms.TextBox txtBuyPrice;
        private System.Windows.Forms.Label lblBuyPrice;
        public System.Windows.Forms.TextBox txtDepositAmount;
        private System.Windows.Forms.Label lblDepositAmount;
        public System.Windows.Forms.TextBox txtDepositSellPrice;
        private System.Windows.Forms.Label lblDepositSellPrice;
        public System.Windows.Forms.TextBox txtDepositBuyPrice;
        private System.Windows.Forms.Label lblDepositBuyPrice;
        public System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TabPage tpOther;
        /// <summary>
        /// Each of these lookup combo boxes has a label, and most of them have a button of similar
        /// name declared below, such as btnStockGroups for cmbGroupNo.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbGroupNo;
        private System.Windows.Forms.Label lblGroupNo;
        public System.Windows.Forms.ComboBox cmbSellerCompanyNo;
        private System.Windows.Forms.Label lblSellerCompanyNo;
        public System.Windows.Forms.ComboBox cmbProducerCompanyNo;
        private System.Windows.Forms.Label lblProducerCompanyNo;
        public System.Windows.Forms.ComboBox cmbBarcodeType;
        private System.Windows.Forms.Button btnQuickStockCardCreate;
        private System.Windows.Forms.Label lblBarcodeType;
        public System.Windows.Forms.TextBox txtSpecialCode;
        private System.Windows.Forms.Label lblSpecialCode;
        private System.Windows.Forms.CheckBox chkInScore;
        public System.Windows.Forms.TextBox txtPoints;
        private System.Windows.Forms.Label lblPoints;
        private System.Windows.Forms.CheckBox chkOnCredit;
        private System.Windows.Forms.CheckBox chkCreditCard;
        private System.Windows.Forms.CheckBox chkTicket;
        private System.Windows.Forms.TabPage tpPriceAndAmount;
        private System.Windows.Forms.TabPage tpCommisionAndPoint;
        private System.Windows.Forms.TabPage tpSubStock;
        public System.Windows.Forms.TextBox txtOnCreditCommision;
        private System.Windows.Forms.Label lblOnCreditCommision;
        public System.Windows.Forms.TextBox txtCreditCardCommision;
        public System.Windows.Forms.TextBox txtTicketCommision;
        private System.Windows.Forms.Label lblCreditCardCommision;
        private System.Windows.Forms.Label lblTicketCommision;
        public System.Windows.Forms.TextBox txtSubAmount;
        public System.Windows.Forms.TextBox txtSubBarcode;
        private System.Windows.Forms.Label lblSubAmount;
        private System.Windows.Forms.Label lblSubBarcode;
        public System.Windows.Forms.ComboBox cmbUnitNo;
        private System.Windows.Forms.Label lblUnitNo;
        public System.Windows.Forms.TextBox txtSubStockName;
        private System.Windows.Forms.Label lblSubStockName;
        private System.Windows.Forms.Button btnSubBarcode;
        public System.Windows.Forms.ComboBox cmbColorNo;
        private System.Windows.Forms.Label lblColorNo;
        private System.Windows.Forms.TabControl tcTabControl;
        public System.Windows.Forms.ComboBox cmbSizeNo;
        private System.Windows.Forms.Label lblSizeNo;
        private System.Windows.Forms.TabPage tpProperties;
        private System.Windows.Forms.Label lblProperty1;
        private System.Windows.Forms.Label lblProperty2;
        private System.Windows.Forms.Label lblProperty3;
        private System.Windows.Forms.Label lblProperty4;
        private System.Windows.Forms.Label lblProperty5;
        private System.Windows.Forms.Label lblProperty6;
        private System.Windows.Forms.Label lblProperty7;
        private System.Windows.Forms.Label lblProperty8;
        private System.Windows.Forms.Label lblProperty9;
        private System.Windows.Forms.Label lblProperty10;
        private Framework.Windows.PictureBox.CPictureBox pbPictureBox;
        /// <summary>
        /// Property 1 has a date picker and no combo box. This is why the property combo boxes and
        /// the dtProperty tables are numbered from 2 to 10.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpProperty1;
        private System.Windows.Forms.ToolTip ttToolTip;
        /// <summary>
        /// The WS price boxes follow the same pattern as the sell and buy price boxes above: one
        /// text box and one label for each price.
        /// </summary>
        public System.Windows.Forms.TextBox txtWSSellPrice3;
        private System.Windows.Forms.Label lblWSSellPrice3;
        public System.Windows.Forms.TextBox txtWSSellPrice2;
        private System.Windows.Forms.Label lblWSSellPrice2;
        public System.Windows.Forms.TextBox txtWSSellPrice;
        private System.Windows.Forms.Label lblWSSellPrice;
        public System.Windows.Forms.TextBox txtWSBuyPrice;
        private System.Windows.Forms.Label lblWSBuyPrice;
        public System.Windows.Forms.ComboBox cmbStockCardType;
        private System.Windows.Forms.Label lblStockCardType;
        private System.Windows.Forms.Button btnAutoGenerateBarcode;
        private System.Windows.Forms.Button btnAutoGenerateOtherBarcode;
        private System.Windows.Forms.CheckBox chkWSBuyVATInside;
        private System.Windows.Forms.CheckBox chkBuyVATInside;
        private System.Windows.Forms.CheckBox chkWSSellVATInside;
        private System.Windows.Forms.CheckBox chkSellVATInside;
        public System.Windows.Forms.ComboBox cmbSellVAT;
        private System.Windows.Forms.Label lblSellVAT;
        public System.Windows.Forms.ComboBox cmbBuyVAT;
        private System.Windows.Forms.Label lblBuyVAT;
        public System.Windows.Forms.ComboBox cmbTrademarkNo;
        private System.Windows.Forms.Label lblTrademarkNo;
        private System.Windows.Forms.Button btnTrademarks;
        private System.Windows.Forms.Button btnStockGroups;
        private System.Windows.Forms.Button btnProducerCompanies;
        private System.Windows.Forms.Button btnSellerCompanies;
        private System.Windows.Forms.Button btnSeasons;
        public System.Windows.Forms.ComboBox cmbSeasonNo;
        private System.Windows.Forms.Label lblSeasonNo;
        private System.Windows.Forms.Button btnSections;
        public System.Windows.Forms.ComboBox cmbSectionNo;
        private System.Windows.Forms.Label lblSectionNo;
        private System.Windows.Forms.Button btnUnits;
        private System.Windows.Forms.Button btnColors;
        private System.Windows.Forms.Button btnSizes;
        private System.Windows.Forms.Button btnSellVATs;
        private System.Windows.Forms.Button btnBuyVATs;
        private System.Windows.Forms.CheckBox chkScale;
        private System.Windows.Forms.CheckBox chkActive;
        public System.Windows.Forms.ComboBox cmbCurrencyNo;
        public System.Windows.Forms.TextBox txtEmptyDepositAmount;
        private System.Windows.Forms.Label lblEmptyDepositAmount;
        public System.Windows.Forms.TextBox txtFullDepositAmount;
        private System.Windows.Forms.Label lblFullDepositAmount;
        public System.Windows.Forms.ComboBox cmbStockSellType;
        private System.Windows.Forms.Label lblStockSellType;
        private System.Windows.Forms.TabPage tpComponents;
        private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
        /// <summary>
        /// These toolbar buttons are public, like the two toolbars declared further down, so code
        /// outside the form can reach them.
        /// </summary>
        public System.Windows.Forms.ToolBarButton btnNew;
        public System.Windows.Forms.ToolBarButton btnEdit;
        public System.Windows.Forms.ToolBarButton btnDelete;
        private System.Windows.Forms.TabPage tpMovements;
        private System.Windows.Forms.ToolBarButton btnSeparator;
        private System.Windows.Forms.ToolBarButton btnFind;
        public Framework.Windows.PictureBox.Menu.CPictureBoxMenu mnPictureBox;
        public System.Windows.Forms.ComboBox cmbProperty6;
        public System.Windows.Forms.ComboBox cmbProperty7;
        public System.Windows.Forms.ComboBox cmbProperty8;
        public System.Windows.Forms.ComboBox cmbProperty9;
        public System.Windows.Forms.ComboBox cmbProperty10;
        public System.Windows.Forms.ComboBox cmbProperty2;
        public System.Windows.Forms.ComboBox cmbProperty3;
        public System.Windows.Forms.ComboBox cmbProperty4;
        public System.Windows.Forms.ComboBox cmbProperty5;
        private System.Windows.Forms.TabPage tpRent;
        private System.Windows.Forms.Button btnRentDefinitions;
        public System.Windows.Forms.ComboBox cmbRentDefinitionNo;
        private System.Windows.Forms.Label lblRentDefinitionNo;
        public System.Windows.Forms.TextBox txtRentedAmount;
        private System.Windows.Forms.Label lblRentedAmount;
        private System.Windows.Forms.Button btnAutoGenerateSpecialCode;
        public System.Windows.Forms.TextBox txtStockName2;
        private System.Windows.Forms.Label lblStockName2;
        private System.Windows.Forms.ToolBarButton btnSeparator2;
        private System.Windows.Forms.ToolBarButton btnSetPrice;
        #endregion

        /// <summary>
        /// This container holds non-visual components. Dispose checks it for null before releasing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each form instance gets its own find settings, built from the shared product components
        /// table description.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.ProductComponents);

        /// <summary>
        /// These are the caller's adapter and table objects, assigned in the constructor. Rows
        /// changed through this form are changed in the same DataTable instances that the caller
        /// holds.
        /// </summary>
        private System.Data.OleDb.OleDbDataAdapter daMaster;
        private System.Data.DataTable dtMaster;
        private System.Data.OleDb.OleDbDataAdapter daDetail;
        private System.Data.DataTable dtDetail;
        private System.Data.OleDb.OleDbDataAdapter daDepotAmounts;
        private System.Data.DataTable dtDepotAmounts;
        /// <summary>
        /// Row holds a reference to one DataRow. Row_Copied starts as null, so any code that reads
        /// it has to handle the case where nothing has been copied yet.
        /// </summary>
        private System.Data.DataRow Row;
        private Object[] Row_Copied = null;

        /// <summary>
        /// The constructor assigns all of these tables except dtCurrencies2 and dtCurrencies3.
        /// Those two stay null until some other member sets them.
        /// </summary>
        private System.Data.DataTable dtCurrencies;
        private System.Data.DataTable dtCurrencies2;
        private System.Data.DataTable dtCurrencies3;
        private System.Data.DataTable dtBuyVATs;
        private System.Data.DataTable dtSellVATs;
        private System.Data.DataTable dtProducerCompanies;
        private System.Data.DataTable dtSellerCompanies;
        private System.Data.DataTable dtTrademarks;
        private System.Data.DataTable dtStockGroups;
        private System.Data.DataTable dtSeasons;
        private System.Data.DataTable dtSections;
        private System.Data.DataTable dtUnits;
        private System.Data.DataTable dtColors;
        private System.Data.DataTable dtSizes;
        private System.Data.DataTable dtRentDefinitions;

        /// <summary>
        /// A single property adapter serves all nine property tables, which are numbered 2 to 10
        /// like the property combo boxes.
        /// </summary>
        private System.Data.OleDb.OleDbDataAdapter daProperty;
        private System.Data.DataTable dtProperty2;
        private System.Data.DataTable dtProperty3;
        private System.Data.DataTable dtProperty4;
        private System.Data.DataTable dtProperty5;
        private System.Data.DataTable dtProperty6;
        private System.Data.DataTable dtProperty7;
        private System.Data.DataTable dtProperty8;
        private System.Data.DataTable dtProperty9;
        private System.Data.DataTable dtProperty10;
        /// <summary>
        /// None of these adapters and tables is a constructor parameter. They stay null until
        /// another member assigns them.
        /// </summary>
        private System.Data.DataTable dtBarcodes;
        private System.Data.OleDb.OleDbDataAdapter daDetails;
        private System.Data.DataTable dtSellReceiptsDetail;
        private System.Data.DataTable dtBuyReceiptsDetail;
        private System.Data.DataTable dtStockReceiptsDetail;

        /// <summary>
        /// This flag starts as false, because it has no initializer and the constructor does not
        /// set it.
        /// </summary>
        private bool UpdateOtherBranches;

        /// <summary>
        /// This instance initializer reads the static tiMovements, even though tiMovements is
        /// declared below it. That works because all static initialization finishes before the
        /// first instance is constructed, so the value is already set and already prepared by the
        /// static constructor.
        /// </summary>
        private CSearchInfo FilterInfo = new CSearchInfo(tiMovements);
        /// <summary>
        /// The description names the table Movements and gives it one DateTime field,
        /// ReceiptDateTime. That same field name fills every field-list argument, so it is the only
        /// column in each of those roles.
        /// </summary>
        private static CTableInfo tiMovements = new CTableInfo("Movements", new string[] { "", "", "", "RS" }, new CFieldInfo[] { new CFieldInfo("ReceiptDateTime", new string[] { "Fiş Tarihi / Saati", "", "Beleg Datum / Zeit", "RS" }, typeof(System.DateTime)) }, new string[] { "ReceiptDateTime" }, new string[] { "ReceiptDateTime" }, new string[][] { new string[] { "ReceiptDateTime" } }, new string[] { "ReceiptDateTime" }, new string[] { "ReceiptDateTime" });

        /// <summary>
        /// The static constructor runs once per type. It runs after the static field initializers,
        /// so tiMovements is already non-null when it is passed here, and before any instance
        /// exists.
        /// </summary>
        static CfrmStockCardInfo()
        {
            CTableInfos.SetFieldProperties(tiMovements);
        }

        /// <summary>
        /// Each parameter has the same name as a field or property. Inside this body the bare name
        /// refers to the parameter, and the this. prefix is needed to reach the member.
        /// </summary>
        public CfrmStockCardInfo(System.Windows.Forms.BindingContext BindingContext, System.Data.OleDb.OleDbDataAdapter daMaster, System.Data.DataTable dtMaster
            , System.Data.OleDb.OleDbDataAdapter daDetail, System.Data.DataTable dtDetail, System.Data.OleDb.OleDbDataAdapter daDepotAmounts, System.Data.DataTable dtDepotAmounts
            , System.Data.DataTable dtCurrencies, System.Data.DataTable dtBuyVATs, System.Data.DataTable dtSellVATs, System.Data.DataTable dtProducerCompanies, System.Data.DataTable dtSellerCompanies, System.Data.DataTable dtTrademarks, System.Data.DataTable dtStockGroups, System.Data.DataTable dtSeasons, System.Data.DataTable dtSections, System.Data.DataTable dtUnits, System.Data.DataTable dtColors, System.Data.DataTable dtSizes, System.Data.DataTable dtRentDefinitions, System.Data.OleDb.OleDbDataAdapter daProperty, System.Data.DataTable dtProperty2, System.Data.DataTable dtProperty3, System.Data.DataTable dtProperty4, System.Data.DataTable dtProperty5, System.Data.DataTable dtProperty6, System.Data.DataTable dtProperty7, System.Data.DataTable dtProperty8, System.Data.DataTable dtProperty9, System.Data.DataTable dtProperty10
        )
        {
            // The controls have to exist before anything else here or in OnCreateForm touches
            // them, so this call comes first.
            InitializeComponent();
            // The form adopts the caller's BindingContext, so bindings made on this form against
            // the same tables share their currency managers, and therefore their current row
            // position, with the caller's form. Without the this. prefix, this line would assign
            // the parameter to itself and leave the form's own context unchanged.
            this.BindingContext = BindingContext;

            // These master, detail and depot amount references are stored as given. No copy is
            // made, so edits reach the caller's tables directly.
            this.daMaster = daMaster;
            this.dtMaster = dtMaster;
            this.daDetail = daDetail;
            this.dtDetail = dtDetail;
            this.daDepotAmounts = daDepotAmounts;
            this.dtDepotAmounts = dtDepotAmounts;

            // These lookup tables are stored as given. They are shared with the caller and not
            // reloaded here.
            this.dtCurrencies = dtCurrencies;
            this.dtBuyVATs = dtBuyVATs;
            this.dtSellVATs = dtSellVATs;
            this.dtProducerCompanies = dtProducerCompanies;
            this.dtSellerCompanies = dtSellerCompanies;
            this.dtTrademarks = dtTrademarks;
            this.dtStockGroups = dtStockGroups;
            this.dtSeasons = dtSeasons;
            this.dtSections = dtSections;
            this.dtUnits = dtUnits;
            this.dtColors = dtColors;
            this.dtSizes = dtSizes;
            this.dtRentDefinitions = dtRentDefinitions;

            // The property adapter and tables 2 to 10 are stored in the same way.
            this.daProperty = daProperty;
            this.dtProperty2 = dtProperty2;
            this.dtProperty3 = dtProperty3;
            this.dtProperty4 = dtProperty4;
            this.dtProperty5 = dtProperty5;
            this.dtProperty6 = dtProperty6;
            this.dtProperty7 = dtProperty7;
            this.dtProperty8 = dtProperty8;
            this.dtProperty9 = dtProperty9;
            this.dtProperty10 = dtProperty10;
            // OnCreateForm is called only after every constructor parameter has been stored, so
            // anything it reads from those fields is already in place.
            OnCreateForm();
        }

        #region Dispose
        /// <summary>
        /// When disposing is true the call comes from Dispose(), and managed components can be
        /// released. When it is false, the call comes from finalization, and only the base class
        /// cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs in both cases, so the form's own resources are released however
            // Dispose was reached.
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// These controls belong to the movements page. There are three receipt detail grids, each
        /// with a label and named like one of the three receipt detail tables above, plus a list
        /// view of amount totals with receipt and total amount columns.
        /// </summary>
        private System.Windows.Forms.StatusBar stbStatus;
        private System.Windows.Forms.Panel pnlMovements_;
        private System.Windows.Forms.Panel pnlMovements;
        private System.Windows.Forms.ListView lvAmountTotals;
        private System.Windows.Forms.Label lblAmountTotals;
        private System.Windows.Forms.Splitter splSplitter3;
        private Framework.Windows.DataGrid.DataGridEx dgStockReceiptsDetail;
        private System.Windows.Forms.Label lblStockReceiptsDetail;
        private System.Windows.Forms.Splitter splSplitter2;
        private Framework.Windows.DataGrid.DataGridEx dgBuyReceiptsDetail;
        private System.Windows.Forms.Label lblBuyReceiptsDetail;
        private System.Windows.Forms.Splitter splSplitter;
        private Framework.Windows.DataGrid.DataGridEx dgSellReceiptsDetail;
        private System.Windows.Forms.Label lblSellReceiptsDetail;
        /// <summary>
        /// Both toolbars are public. The component toolbar buttons declared earlier are public too,
        /// and the movements filter button below is as well.
        /// </summary>
        public System.Windows.Forms.ToolBar tlbComponents;
        public System.Windows.Forms.ToolBar tlbMovements;
        public System.Windows.Forms.ToolBarButton btnFilter;
        private System.Windows.Forms.ColumnHeader colReceipt;
        private System.Windows.Forms.ColumnHeader colTotalAmount;
        /// <summary>
        /// These numbered buy price boxes complete the set of three buy price boxes. The extra
        /// currency combo boxes are numbered 2 and 3 like dtCurrencies2 and dtCurrencies3.
        /// </summary>
        public System.Windows.Forms.TextBox txtWSBuyPrice2;
        private System.Windows.Forms.Label lblWSBuyPrice2;
        public System.Windows.Forms.TextBox txtBuyPrice2;
        private System.Windows.Forms.Label lblBuyPrice2;
        public System.Windows.Forms.TextBox txtWSBuyPrice3;
        private System.Windows.Forms.Label lblWSBuyPrice3;
        public System.Windows.Forms.TextBox txtBuyPrice3;
        private System.Windows.Forms.Label lblBuyPrice3;
        public System.Windows.Forms.ComboBox cmbCurrencyNo2;
        public System.Windows.Forms.ComboBox cmbCurrencyNo3;

        /// <summary>
        /// There are nine currency code boxes: three for each of the SP, WBP and WSP prefixes. They
        /// are numbered blank, 2 and 3, like the price boxes.
        /// </summary>
        public System.Windows.Forms.TextBox txtSPCurrencyCode;
        public System.Windows.Forms.TextBox txtSPCurrencyCode2;
        public System.Windows.Forms.TextBox txtSPCurrencyCode3;
        public System.Windows.Forms.TextBox txtWBPCurrencyCode;
        public System.Windows.Forms.TextBox txtWBPCurrencyCode2;
        public System.Windows.Forms.TextBox txtWBPCurrencyCode3;
        public System.Windows.Forms.TextBox txtWSPCurrencyCode;
        public System.Windows.Forms.TextBox txtWSPCurrencyCode2;
        public System.Windows.Forms.TextBox txtWSPCurrencyCode3;
        /// <summary>
        /// Each of these two amount user controls is declared next to a tab page of matching name.
        /// The depot amounts control comes with its own panel and an edit button.
        /// </summary>
        private System.Windows.Forms.TabPage tpBranchDepotAmounts;
        private CucBranchDepotAmounts ucBranchDepotAmounts;
        private System.Windows.Forms.TabPage tpDepotAmounts;
        private CucDepotAmounts ucDepotAmounts;
        private System.Windows.Forms.Panel pnlDepotAmounts;
        private System.Windows.Forms.Button btnEditDepotAmounts;
        /// <summary>
        /// The second deposit and rented amount boxes and the package amount box each have their
        /// own label, like the earlier amount boxes.
        /// </summary>
        public System.Windows.Forms.TextBox txtDepositAmount2;
        private System.Windows.Forms.Label lblDepositAmount2;
        public System.Windows.Forms.TextBox txtRentedAmount2;
        private System.Windows.Forms.Label lblRentedAmount2;
        public System.Windows.Forms.TextBox txtPackageAmount;
        private System.Windows.Forms.Label lblPackageAmount;
        public System.Windows.Forms.ComboBox cmbFollowMethod;
        private System.Windows.Forms.Label lblFollowMethod;
        /// <summary>
        /// This page holds a single properties text box. It is private, unlike most of the data
        /// entry text boxes above.
        /// </summary>
        private System.Windows.Forms.TabPage tpOtherProperties;
        private System.Windows.Forms.TextBox txtProperties;

    }
}
