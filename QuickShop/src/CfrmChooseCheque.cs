using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	/// <summary>
	/// Çek / Senet Seçim Ekranı
	/// </summary>
	/// <remarks>
	/// CfrmChooseCheque sınıfı Çek / Senet Seçim Ekranını oluşturur.
	/// </remarks>
	/// <example>
	/// Aşağıdaki örnek kodda CfrmChooseCheque sınıfının oluşturulması gösterilmektedir; <br/>
	/// <code>
	/// // Gerekli temel nesneler oluşturulur / hazırlanır. ( Bkz.: CCommon sınıfı. )
	/// 
	/// // CfrmChooseCheque sınıfı aşağıdaki gibi oluşturulabilir; <br/>
	/// 
	/// CfrmChooseCheque frmChooseCheque = new CfrmChooseCheque();
	/// 
	/// // Form aşağıdaki şekilde gösterilebilir;
	/// 
	/// frmChooseCheque.ShowDialog();
	/// </code>
	/// </example>
	public class CfrmChooseCheque : CfrmBaseForm
	{
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnFind;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.ToolBarButton btnFilter;
		public System.Windows.Forms.StatusBar stbStatus;
		public System.Windows.Forms.Panel pnlSplitter;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.Panel pnlInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblInfoImage;
		private System.Windows.Forms.ContextMenu cmReports;
		private System.Windows.Forms.ToolBarButton btnSeparator;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.TextBox txtSpecialCode;
		private System.Windows.Forms.Label lblCurrentName;
		private System.Windows.Forms.TextBox txtWalletNo;
		private System.Windows.Forms.TextBox txtChequeNo;
		public System.Windows.Forms.Button btnAdd;
		private System.ComponentModel.IContainer components;

		private CChequeFilterType FilterType;
		private CChequeReceiptType ReceiptType;
		private CChequeChooseType ChooseType;
		private int DayCount;
		private int CurrentNo;
		private int DepotNo;
		private int[] WalletNo;

		CFindInfo FindInfo = new CFindInfo( CTableInfos.Cheques );
		CSearchInfo FilterInfo = new CSearchInfo( CTableInfos.Cheques );
		private COnChooseCheque OnChooseCheque;
		public DataRow[] Rows;

		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Makbuz Tipi göre oluşturur )
		/// </summary>
		/// <param name="FilterType">Çek / Senet Filtresi</param>
		/// <param name="FilterInfo">Çek / Senet Arama Bilgileri</param>
		/// <param name="ReceiptType">Makbuz Tipi</param>
		/// <param name="ChooseType">Çek / Senet Seçim Tipi</param>
		/// <param name="DayCount">Tarih için Gün Sayısı</param>
		/// <param name="CurrentNo">Cari No</param>
		/// <param name="DepotNo">Depo No</param>
		/// <param name="WalletNo">Çek / Senet No</param>
		/// <param name="OnChooseCheque">Çek / Senet Seçim Bilgileri Fonksiyonu</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Firmanın Cariye göre Borcunu Alırken oluşturulur.
		/// </remarks>
		public CfrmChooseCheque( CChequeFilterType FilterType, CSearchInfo FilterInfo, CChequeReceiptType ReceiptType, CChequeChooseType ChooseType, int DayCount, int CurrentNo, int DepotNo, int[] WalletNo, COnChooseCheque OnChooseCheque )
		{
			InitializeComponent();

			this.FilterType = FilterType;
			// A null filter keeps the field's default search info for the cheque table, so the
			// filter is never null.
			if( FilterInfo != null )
				this.FilterInfo = FilterInfo;
			this.ReceiptType = ReceiptType;
			this.ChooseType = ChooseType;
			this.DayCount = DayCount;
			this.CurrentNo = CurrentNo;
			this.DepotNo = DepotNo;
			this.WalletNo = WalletNo;
			this.OnChooseCheque =  OnChooseCheque;

			OnCreateForm();
		}

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Makbuz Tipi göre oluşturur )
		/// </summary>
		/// <param name="ReceiptType">Makbuz Tipi</param>
		/// <param name="CurrentNo">Cari No</param>
		/// <param name="WalletNo">Çek / Senet No</param>
		/// <param name="OnChooseCheque">Çek / Senet Seçim Bilgileri Fonksiyonu</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Firmanın Cariye göre Borcunu Alırken oluşturulur.
		/// </remarks>
		public CfrmChooseCheque( CChequeReceiptType ReceiptType, int CurrentNo, int[] WalletNo, COnChooseCheque OnChooseCheque ) : this( CChequeFilterType.ReceiptType, null, ReceiptType, CChequeChooseType.Collectable, 0, CurrentNo, 0, WalletNo, OnChooseCheque )
		{
		}

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Depo göre oluşturur )
		/// </summary>
		/// <param name="DepotNo">Depo No</param>
		/// <param name="WalletNo">Çek / Senet No</param>
		/// <param name="OnChooseCheque">Çek / Senet Seçim Bilgileri Fonksiyonu</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Satış (Satış Çek/Senet seçimi) ve İade Faturaları Giriş-Düzenleme ekranlarında oluşturulur.
		/// </remarks>
		public CfrmChooseCheque( int DepotNo, int[] WalletNo, COnChooseCheque OnChooseCheque ) : this( CChequeFilterType.DepotNo, null, CChequeReceiptType.Entry, CChequeChooseType.Collectable, 0, 0, DepotNo, WalletNo, OnChooseCheque )
		{
		}

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Seçim Tipine göre oluşturur )
		/// </summary>
		/// <param name="ChooseType">Çek / Senet Seçim Tipi</param>
		/// <param name="DayCount">Tarih için Gün Sayısı</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Firmanın Cariye göre Borcunu Alırken oluşturulur.
		/// </remarks>
		public CfrmChooseCheque( CChequeChooseType ChooseType, int DayCount ) : this( CChequeFilterType.ChooseType, null, CChequeReceiptType.Entry, ChooseType, DayCount, 0, 0, null, null )
		{
		}

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Filtreye göre oluşturur )
		/// </summary>
		/// <param name="FilterInfo">Çek / Senet Arama Bilgileri</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Firmanın Cariye göre Borcunu Alırken oluşturulur.
		/// </remarks>
		public CfrmChooseCheque( CSearchInfo FilterInfo ) : this( CChequeFilterType.Filter, FilterInfo, CChequeReceiptType.Entry, CChequeChooseType.Collectable, -1, 0, 0, null, null )
		{
		}

		/// <summary>
		/// Sınıfın oluşturduğu bütün nesneleri serbest bırakır.
		/// </summary>
		/// <param name="disposing">Tüm nesnelerin serbast bırakılacağı</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Gerekli Tasarımcı metodu. Bu metodun içeriği kesinlikle kod
		/// editöründe değiştirilemez.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmChooseCheque));
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator = new System.Windows.Forms.ToolBarButton();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnAdd = new System.Windows.Forms.Button();
			this.txtWalletNo = new System.Windows.Forms.TextBox();
			this.txtChequeNo = new System.Windows.Forms.TextBox();
			this.txtSpecialCode = new System.Windows.Forms.TextBox();
			this.lblCurrentName = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblInfoImage = new System.Windows.Forms.Label();
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnFind,
																						  this.btnFilter,
																						  this.btnSeparator,
																						  this.btnReports});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 40);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(652, 28);
			this.tlbToolbar.TabIndex = 2;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnFind
			// 
			this.btnFind.ImageIndex = 3;
			this.btnFind.Name = "btnFind";
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			// 
			// btnFilter
			// 
			this.btnFilter.ImageIndex = 8;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Text = "Filtre";
			this.btnFilter.ToolTipText = "Filtre";
			// 
			// btnSeparator
			// 
			this.btnSeparator.Name = "btnSeparator";
			this.btnSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Name = "btnReports";
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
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
			this.dgDataGrid.Location = new System.Drawing.Point(0, 68);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(652, 239);
			this.dgDataGrid.TabIndex = 1;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			this.dgDataGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgDataGrid_KeyPress);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnAdd);
			this.pnlButtons.Controls.Add(this.txtWalletNo);
			this.pnlButtons.Controls.Add(this.txtChequeNo);
			this.pnlButtons.Controls.Add(this.txtSpecialCode);
			this.pnlButtons.Controls.Add(this.lblCurrentName);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 307);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(652, 40);
			this.pnlButtons.TabIndex = 0;
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.Location = new System.Drawing.Point(408, 8);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(72, 24);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "&Ekle";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// txtWalletNo
			// 
			this.txtWalletNo.Location = new System.Drawing.Point(328, 8);
			this.txtWalletNo.Name = "txtWalletNo";
			this.txtWalletNo.Size = new System.Drawing.Size(72, 20);
			this.txtWalletNo.TabIndex = 2;
			this.txtWalletNo.TextChanged += new System.EventHandler(this.txtWalletNo_TextChanged);
			this.txtWalletNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWalletNo_KeyDown);
			// 
			// txtChequeNo
			// 
			this.txtChequeNo.Location = new System.Drawing.Point(160, 8);
			this.txtChequeNo.Name = "txtChequeNo";
			this.txtChequeNo.Size = new System.Drawing.Size(80, 20);
			this.txtChequeNo.TabIndex = 0;
			this.txtChequeNo.TextChanged += new System.EventHandler(this.txtWalletNo_TextChanged);
			this.txtChequeNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWalletNo_KeyDown);
			// 
			// txtSpecialCode
			// 
			this.txtSpecialCode.Location = new System.Drawing.Point(248, 8);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.Size = new System.Drawing.Size(72, 20);
			this.txtSpecialCode.TabIndex = 1;
			this.txtSpecialCode.TextChanged += new System.EventHandler(this.txtWalletNo_TextChanged);
			this.txtSpecialCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWalletNo_KeyDown);
			// 
			// lblCurrentName
			// 
			this.lblCurrentName.Location = new System.Drawing.Point(8, 8);
			this.lblCurrentName.Name = "lblCurrentName";
			this.lblCurrentName.Size = new System.Drawing.Size(152, 32);
			this.lblCurrentName.TabIndex = 6;
			this.lblCurrentName.Text = "Çek - Senet No / Özel Kodu / Portföy No";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(568, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(488, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 351);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(652, 22);
			this.stbStatus.TabIndex = 2;
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 347);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(652, 4);
			this.pnlSplitter.TabIndex = 19;
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.lblInfo);
			this.pnlInfo.Controls.Add(this.lblInfoImage);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(652, 40);
			this.pnlInfo.TabIndex = 3;
			// 
			// lblInfo
			// 
			this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblInfo.Location = new System.Drawing.Point(40, 0);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(612, 40);
			this.lblInfo.TabIndex = 33;
			this.lblInfo.Text = "Birden fazla satır seçimini (Ctrl + Sol Fare Tuşu) ile bütün satırlara tıklayarak," +
				" tüm satırların seçimini (Ctrl + A) tuşlarına basarak yapabilirsiniz.";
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
			// CfrmChooseCheque
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(652, 373);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(660, 400);
			this.Name = "CfrmChooseCheque";
			this.Text = "Çek / Senet Seçimi";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.pnlButtons.PerformLayout();
			this.pnlInfo.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Formda kullanılan dil seçiminde kullanılan tüm nesnelerin karşılıklarını yükler.
		/// </summary>
		/// <remarks>
		/// Formun Dili Değiştirildiği zaman bu metot çağırılır.
		/// </remarks>
		public override void SetLanguage()
		{
			base.SetLanguage();

			#region CfrmChooseCheque
			// Index follows the order of the texts in the language array, so the order of these
			// calls must not change.
			int Index = 0;
			CCommon.SetObjectText( this, CRegional.ChooseCheque[Index++] );
			CCommon.SetObjectText( lblInfo, CRegional.ChooseCheque[Index++] );
			CCommon.SetObjectText( lblCurrentName, CRegional.ChooseCheque[Index++] );
			CCommon.SetObjectText( btnOk, CRegional.CommonButtons[ 0 ] );
			CCommon.SetObjectText( btnCancel, CRegional.CommonButtons[ 1 ] );
			CCommon.SetObjectText( btnAdd, CRegional.CommonButtons[ 7 ] );
			#endregion
		}

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Makbuz Tipi göre oluşturur )
		/// </summary>
		/// <param name="FilterType">Çek / Senet Filtresi</param>
		/// <param name="FilterInfo">Çek / Senet Arama Bilgileri</param>
		/// <param name="ReceiptType">Makbuz Tipi</param>
		/// <param name="ChooseType">Çek / Senet Seçim Tipi</param>
		/// <param name="DayCount">Tarih için Gün Sayısı</param>
		/// <param name="CurrentNo">Cari No</param>
		/// <param name="DepotNo">Depo No</param>
		/// <param name="WalletNo">Çek / Senet No</param>
		/// <param name="OnChooseCheque">Çek / Senet Seçim Bilgileri Fonksiyonu</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Firmanın Cariye göre Borcunu Alırken oluşturulur.
		/// </remarks>
		public static DataRow[] Show( CChequeFilterType FilterType, CSearchInfo FilterInfo, CChequeReceiptType ReceiptType, CChequeChooseType ChooseType, int DayCount, int CurrentNo, int DepotNo, int[] WalletNo, COnChooseCheque OnChooseCheque )
		{
			DataRow[] Rows = null;

			// Rows is read before the using block disposes the dialog. A cancelled dialog returns
			// null, not an empty array.
			using( CfrmChooseCheque Dialog = new CfrmChooseCheque( FilterType, FilterInfo, ReceiptType, ChooseType, DayCount, CurrentNo, DepotNo, WalletNo, OnChooseCheque ) )
			{
				if( Dialog.ShowDialog( CWindowsHelper.MainForm ) == DialogResult.OK )
					Rows = Dialog.Rows;
			}

			return Rows;
		}

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Makbuz Tipi göre oluşturur )
		/// </summary>
		/// <param name="ReceiptType">Makbuz Tipi</param>
		/// <param name="CurrentNo">Cari No</param>
		/// <param name="WalletNo">Çek / Senet No</param>
		/// <param name="OnChooseCheque">Çek / Senet Seçim Bilgileri Fonksiyonu</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Firmanın Cariye göre Borcunu Alırken oluşturulur.
		/// </remarks>
		public static DataRow[] Show( CChequeReceiptType ReceiptType, int CurrentNo, int[] WalletNo, COnChooseCheque OnChooseCheque )
		{
			return Show( CChequeFilterType.ReceiptType, null, ReceiptType, CChequeChooseType.Collectable, 0, CurrentNo, 0, WalletNo, OnChooseCheque );
		}

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Depo göre oluşturur )
		/// </summary>
		/// <param name="DepotNo">Depo No</param>
		/// <param name="WalletNo">Çek / Senet No</param>
		/// <param name="OnChooseCheque">Çek / Senet Seçim Bilgileri Fonksiyonu</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Satış (Satış Çek/Senet seçimi) ve İade Faturaları Giriş-Düzenleme ekranlarında oluşturulur.
		/// </remarks>
		public static DataRow[] Show( int DepotNo, int[] WalletNo, COnChooseCheque OnChooseCheque )
		{
			return Show( CChequeFilterType.DepotNo, null, CChequeReceiptType.Entry, CChequeChooseType.Collectable, 0, 0, DepotNo, WalletNo, OnChooseCheque );
		}

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Seçim Tipine göre oluşturur )
		/// </summary>
		/// <param name="ChooseType">Çek / Senet Seçim Tipi</param>
		/// <param name="DayCount">Tarih için Gün Sayısı</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Firmanın Cariye göre Borcunu Alırken oluşturulur.
		/// </remarks>
		public static DataRow[] Show( CChequeChooseType ChooseType, int DayCount )
		{
			return Show( CChequeFilterType.ChooseType, null, CChequeReceiptType.Entry, ChooseType, DayCount, 0, 0, null, null );
		}

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Filtreye göre oluşturur )
		/// </summary>
		/// <param name="FilterInfo">Çek / Senet Arama Bilgileri</param>
		/// <param name="OnChooseCheque">Çek / Senet Seçim Bilgileri Fonksiyonu</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Firmanın Cariye göre Borcunu Alırken oluşturulur.
		/// </remarks>
		public static DataRow[] Show( CSearchInfo FilterInfo, COnChooseCheque OnChooseCheque )
		{
			return Show( CChequeFilterType.Filter, FilterInfo, CChequeReceiptType.Entry, CChequeChooseType.Collectable, -1, 0, 0, null, OnChooseCheque );
		}

		/// <summary>
		/// Çek / Senet seçim ekranını oluşturur. ( Temel Seçim Ölçütü olarak Filtreye göre oluşturur )
		/// </summary>
		/// <param name="FilterInfo">Çek / Senet Arama Bilgileri</param>
		/// <remarks>
		/// Çek / Senet seçim ekranı, Firmanın Cariye göre Borcunu Alırken oluşturulur.
		/// </remarks>
		public static DataRow[] Show( CSearchInfo FilterInfo )
		{
			return Show( FilterInfo, null );
		}

		/// <remarks>
		/// Form her ilk açıldığında, bağlı bulunduğu Veri Tabanından verilerini, Dilini ve yerleşimlerini yükler.
		/// </remarks>
		private void OnCreateForm()
		{
			// Ekran dilini ayarlanır
			SetLanguage();

			// The choose-type name is taken from the array by the enum's integer value, so the
			// enum order and the array order must match.
			if( FilterType == CChequeFilterType.ChooseType )
				Text = CDefinitions.ChequeChooseTypes[ (int)ChooseType ][CCommon.LanguageIndex] + " - " + Text;

			// Gerekli Satırlar Veri Tabanından yüklenir
			LoadRecords();

			#region Araştırma - Filtre - Sıralama Dizeyleri
			// When the form is opened with a caller's filter, that filter's active items are kept.
			// Otherwise only the search and filter fields named in the program settings are
			// active, and then only if such a field exists.
			if( FilterType != CChequeFilterType.Filter )
			{
				if( FilterInfo.SearchItems[ CCommon.ProgramSettings.ChooseChequeFilterField ] != null )
				{
					FilterInfo.SearchItems.SetAllActive( false );
					FilterInfo.SearchItems[ CCommon.ProgramSettings.ChooseChequeFilterField ].Active = true;
				}
				if( FindInfo.SearchItems[ CCommon.ProgramSettings.ChooseChequeFindField ] != null )
				{
					FindInfo.SearchItems.SetAllActive( false );
					FindInfo.SearchItems[ CCommon.ProgramSettings.ChooseChequeFindField ].Active = true;
				}
			}
			#endregion

			// Raporlar Menüsü oluşturulur
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties( dgDataGrid, CTableInfos.Cheques );
			CCommon.PreparePartReportsMenu( cmReports.MenuItems, CPartInfos.Cheques,
				BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator } );
		}

		/// <summary>
		/// Form her ilk yüklendiğinde, ekranda gösterilecek nesneleri otomatik olarak ayarlamasını sağlar.
		/// </summary>
		/// <param name="e">Gerekli Parametreler</param>
		protected override void OnLoad( System.EventArgs e )
		{
			base.OnLoad( e );

			// Add is offered only when there is a callback to receive the rows. When it is shown,
			// Enter triggers Add instead of OK.
			btnAdd.Visible = OnChooseCheque != null;

			if( btnAdd.Visible )
				AcceptButton = btnAdd;
			
			// The automatic search runs in OnLoad rather than in the constructor, so the form is
			// built and its data is loaded before the dialog opens.
			if( CCommon.ProgramSettings.ChooseChequeAutoSearch )
			{
				if( CCommon.ProgramSettings.ChooseChequeSearchType == CSearchType.Filter )
					ToolbarButtonClick( btnFilter );
				else
					ToolbarButtonClick( btnFind );
			}
		}

		/// <remarks>
		/// Satırları Veri Tabanından yükler ve ekranda gösterir.
		/// </remarks>
		public void LoadRecords()
		{
			string Filter = "";
			if( FilterType == CChequeFilterType.ReceiptType )
				Filter = GetFilter( ReceiptType, CurrentNo, DayCount, WalletNo );
			else if( FilterType == CChequeFilterType.ChooseType )
				Filter = CfrmCheques.GetFilter( ChooseType, 0, DayCount );
			else if( FilterType == CChequeFilterType.DepotNo )
				Filter = GetFilter( DepotNo, WalletNo );
			Filter = CDataProcesses.JoinFilters( Filter, FilterInfo.GetSearchCriteria() );

			// The query is rebuilt from the base filter joined with the user's search criteria on
			// every call. The table and adapter are passed by reference, so they may be replaced;
			// the grid binding is set only in OnCreateForm.
			CDataProcesses.FillDataTable( ref DataAdapter, ref Table, CTableInfos.Cheques, CfrmCheques.GetQuery( Filter ) );
			CCommon.SetControlTextAndToolTip( ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation( FilterInfo, Table ) );

			// Buton Aktifliği Ayarlanır
			btnAdd.Enabled = Table.DefaultView.Count > 0;
			btnOk.Enabled = btnAdd.Enabled;
		}

		/// <summary>
		/// Altbölge Özel Filtre Bilgisini oluşturan metot.
		/// </summary>
		/// <param name="ReceiptType">Makbuz Tipi</param>
		/// <param name="CurrentNo">Cari No</param>
		/// <param name="DayCount">Tarih için Gün Sayısı</param>
		/// <param name="WalletNo">Çek / Senet No</param>
		public static string GetFilter( CChequeReceiptType ReceiptType, int CurrentNo, int DayCount, int[] WalletNo )
		{
			// Wallet numbers already picked are excluded, so the same cheque is not offered again.
			// With null or empty input no exclusion is added and only the base filter remains. For
			// example, {5, 9} gives "Cheques.WalletNo NOT IN (5, 9) AND " followed by the
			// receipt-type filter.
			string Filter = GetWalletNoFilter( WalletNo );
			if( Filter != "" )
				Filter = "Cheques.WalletNo NOT IN (" + Filter + ") AND ";

			return Filter + CfrmCheques.GetFilter( ReceiptType, CurrentNo, DayCount );
		}

		/// <summary>
		/// Altbölge Özel Filtre Bilgisini oluşturan metot.
		/// </summary>
		/// <param name="ReceiptType">Makbuz Tipi</param>
		/// <param name="CurrentNo">Cari No</param>
		/// <param name="WalletNo">Çek / Senet No</param>
		public static string GetFilter( CChequeReceiptType ReceiptType, int CurrentNo, int[] WalletNo )
		{
			return GetFilter( ReceiptType, CurrentNo, 0, WalletNo );
		}

		/// <summary>
		/// Altbölge Özel Filtre Bilgisini oluşturan metot.
		/// </summary>
		/// <param name="DepotNo">Depo No</param>
		/// <param name="WalletNo">Çek / Senet No</param>
		public static string GetFilter( int DepotNo, int[] WalletNo )
		{
			// Only cheques in the given depot that have the package status are listed, minus those
			// already picked.
			string Result = GetWalletNoFilter( WalletNo );
			if( Result != "" )
				Result = "Cheques.WalletNo NOT IN (" + Result + ") AND ";

			// Depo Filtresi Hazırlanır
			return Result + " Cheques.DepotNo = " + DepotNo.ToString() +
				" AND Cheques.StatusType = " + (byte)CChequeStatusType.InWallet;
		}

		/// <summary>
		/// Altbölge Özel Filtre Bilgisini oluşturan metot.
		/// </summary>
		/// <param name="WalletNo">Çek / Senet No</param>
		public static string GetWalletNoFilter( int[] WalletNo )
		{
			// Joins the numbers with ", " for use in an IN list; for example {3, 7, 12} gives "3,
			// 7, 12". Null or an empty array gives "".
			string Result = "";
			if( WalletNo != null )
			{
				for( int i = 0; i < WalletNo.Length; i++ )
				{
					if( Result != "" )
						Result += ", ";
					Result += WalletNo[ i ].ToString();
				}
			}
			return Result;
		}

		private void dgDataGrid_DoubleClick( object sender, System.EventArgs e )
		{
			// Double-clicking confirms only when rows are available, the same rule as the OK
			// button.
			if( btnOk.Enabled )
				btnOk_Click( null, null );
		}

		/// <summary>
		/// Seçilen Araç Çubuğu Butonuna göre gerekli işleri yapan metot.
		/// </summary>
		/// <param name="Button">Araç Çubuğu Butonları</param>
		public override void ToolbarButtonClick( ToolBarButton Button )
		{
			if( Button == btnFind )
				CfrmFind.ShowFind( BindingContext, FindInfo, Table, null );
			else if( Button == btnFilter )
				CfrmFilter.ShowFilter( FilterInfo, new EventHandlerWithoutParam( LoadRecords ) );
			else if( Button == btnReports )
				cmReports.Show( tlbToolbar, new Point( Button.Rectangle.Left, Button.Rectangle.Bottom ) );
		}

		private void tlbToolbar_ButtonClick( object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e )
		{
			ToolbarButtonClick( e.Button );
		}

		/// <summary>
		/// Counts first and fills second so the array is sized exactly. The row under the current
		/// position is included even when it is not highlighted, so a single clicked row counts as
		/// a selection. Both passes must use the same condition, or the second pass would index
		/// past the array.
		/// </summary>
		private DataRow[] GetSelectedRows()
		{
			int Selects = 0;
			for( int i = 0; i < Table.DefaultView.Count; i++ )
				if( dgDataGrid.IsSelected( i ) || BindingContext[ Table ].Position == i )
					Selects++;

			DataRow[] Rows1 = new DataRow[ Selects ];
			Selects = 0;
			for( int j = 0; j < Table.DefaultView.Count; j++ )
				if( dgDataGrid.IsSelected( j ) || BindingContext[ Table ].Position == j )
				{
					Rows1[ Selects ] = Table.DefaultView[ j ].Row;
					Selects++;
				}

			return Rows1;
		}

		private void btnAdd_Click( object sender, System.EventArgs e )
		{
			if( Table.DefaultView.Count > 0 )
			{
				Rows = GetSelectedRows();

				// The callback receives the rows before they are deleted, so it can still read
				// their values.
				if( OnChooseCheque != null )
					OnChooseCheque( Rows );

				// The returned rows are merged with the earlier wallet numbers so that, after a
				// reload, the excluded list holds everything already added. For example, 2
				// selected rows plus 3 earlier numbers give a 5-element array with the new numbers
				// at indices 0 and 1 and the earlier ones at 2 to 4.
				int Count = Rows.Length;
				if( WalletNo != null )
					Count += WalletNo.Length;
				int[] Result = new int[ Count ];
				for( int i = 0; i < Rows.Length; i++ )
				{
					// The wallet number is read before Delete, because a deleted DataRow cannot be
					// read through its current version. Deleting hides the row from the default
					// view, so the same cheque cannot be added twice in one session.
					Result[ i ] = (int)Rows[ i ][ "WalletNo" ];
					Rows[ i ].Delete();
				}
				if( WalletNo != null )
				{
					for( int i = Rows.Length; i < Rows.Length+WalletNo.Length; i++ )
						Result[ i ] = WalletNo[ i - Rows.Length ];
				}
				WalletNo = Result;

				btnAdd.Enabled = Table.DefaultView.Count > 0;
				btnOk.Enabled = btnAdd.Enabled;

				if( ActiveControl == txtChequeNo )
					txtChequeNo.SelectAll();
				else if( ActiveControl == txtSpecialCode )
					txtSpecialCode.SelectAll();
				else if( ActiveControl == txtWalletNo )
					txtWalletNo.SelectAll();
			}
		}

		private void btnOk_Click( object sender, System.EventArgs e )
		{
			// On an empty view the dialog stays open and Rows keeps its previous value.
			if( Table.DefaultView.Count > 0 )
			{
				Rows = GetSelectedRows();
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnCancel_Click( object sender, System.EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void dgDataGrid_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e )
		{
			// The key is marked handled so the grid does not also act on Enter, and it confirms
			// only when OK is enabled.
			if( e.KeyChar == (int)Keys.Return )
			{
				e.Handled = true;

				if( btnOk.Enabled )
					btnOk_Click( null, null );
			}
		}

		/// <summary>
		/// All three number/code boxes share this handler, so any edit rebuilds the whole filter
		/// from the three boxes together. Every search item is switched off first, so any filter
		/// the user set through the Filter dialog is discarded. A box that parses to 0 (empty or
		/// non-numeric) adds no condition for that field, while the special code is always applied
		/// as a prefix match, even when its text is empty.
		/// </summary>
		private void txtWalletNo_TextChanged( object sender, System.EventArgs e )
		{
			int WalletNo = CConverter.ToInt( txtWalletNo.Text );
			int ChequeNo = CConverter.ToInt( txtChequeNo.Text );

			FilterInfo.SearchItems.SetAllActive( false );
			if( WalletNo != 0 )
			{
				FilterInfo.SearchItems[ "WalletNo" ].Active = true;
				FilterInfo.SearchItems[ "WalletNo" ].CompareType = CCompareType.Equal;
				FilterInfo.SearchItems[ "WalletNo" ].Value = WalletNo;
			}
			if( ChequeNo != 0 )
			{
				FilterInfo.SearchItems[ "ChequeNo" ].Active = true;
				FilterInfo.SearchItems[ "ChequeNo" ].CompareType = CCompareType.Equal;
				FilterInfo.SearchItems[ "ChequeNo" ].Value = ChequeNo;
			}
			FilterInfo.SearchItems[ "SpecialCode" ].Active = true;
			FilterInfo.SearchItems[ "SpecialCode" ].CompareType = CCompareType.Begin;
			FilterInfo.SearchItems[ "SpecialCode" ].Value = txtSpecialCode.Text;
			LoadRecords();
		}

		private void txtWalletNo_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e )
		{
			// The arrow and page keys move focus to the grid, so the user can browse the results
			// without leaving the keyboard.
			if( e.KeyCode == Keys.Up || e.KeyCode == Keys.Down ||
				e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown )
			{
				dgDataGrid.Focus();
			}
		}
	}
}
