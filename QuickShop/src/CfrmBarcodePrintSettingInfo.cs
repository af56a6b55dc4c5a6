/*
 * Edits one barcode label print setting. The current row of a settings table holds a name and an
 * XML blob, which is parsed into a one-row DataSet, bound to the controls and written back as XML
 * on confirmation. Each change to that row passes through Column_Changed into a CBarcodePrinter's
 * print info, restyles the font buttons and page size, and regenerates the embedded preview.
 * Preview and printing share one PrintDocument whose handlers build a sample card from the sample
 * panel and draw it page by page with a resumable cursor.
 */
namespace QuickShop
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;

	using Framework.Data;
	using Framework.Utils;
	using Framework.Exception.Windows;

	using Bokai.Barcodes;

	public class CfrmBarcodePrintSettingInfo : CfrmBaseForm
	{
		#region Private Components
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtSettingName;
		private System.Windows.Forms.Label lblSettingName;
		public System.Windows.Forms.TextBox txtSettingNo;
		private System.Windows.Forms.Label lblSettingNo;
		private System.Windows.Forms.Label lblBarcodeWidth;
		private System.Windows.Forms.Label lblBarcodeHeight;
		private System.Windows.Forms.Label lblVerticalSpace;
		private System.Windows.Forms.Label lblHorizontalSpace;
		private System.Windows.Forms.CheckBox chkShowStockName;
		private System.Windows.Forms.CheckBox chkShowStockPrice;
		private System.Windows.Forms.CheckBox chkShowUpdateDate;
		private System.Windows.Forms.NumericUpDown udBarcodeHeight;
		private System.Windows.Forms.NumericUpDown udHorizontalSpace;
		private System.Windows.Forms.NumericUpDown udVerticalSpace;
		private System.Windows.Forms.NumericUpDown udBarcodeWidth;
		private System.Windows.Forms.Panel pnlClient;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Panel pnlInfo;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnPreview;
		private System.Windows.Forms.Label lblPaperHeight;
		private System.Windows.Forms.NumericUpDown udPaperWidth;
		private System.Windows.Forms.NumericUpDown udPaperHeight;
		private System.Windows.Forms.Label lblPaperWidth;
		private System.Windows.Forms.CheckBox chkShowColorName;
		private System.Windows.Forms.CheckBox chkShowSizeName;
		private System.Windows.Forms.CheckBox chkShowCompanyName;
		private System.Windows.Forms.Label lblTopSpace;
		private System.Windows.Forms.Label lblLeftSpace;
		private System.Windows.Forms.NumericUpDown udLeftSpace;
		private System.Windows.Forms.NumericUpDown udTopSpace;
		private System.Windows.Forms.Label lblPaperTopSpace;
		private System.Windows.Forms.NumericUpDown udPaperLeftSpace;
		private System.Windows.Forms.NumericUpDown udPaperTopSpace;
		private System.Windows.Forms.Label lblPaperLeftSpace;
		public System.Windows.Forms.ComboBox cmbOrientation;
		private System.Windows.Forms.Label lblOrientation;
		private System.Windows.Forms.Button btnChoosePaperHeight;
		private System.Windows.Forms.Button btnChoosePaperWidth;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		private System.Windows.Forms.ToolBarButton btnConvertUnit;
		private System.Windows.Forms.ToolBarButton btnPrint;
		private System.Windows.Forms.PrintPreviewControl ppcPrintPreviewControl;
		private System.Windows.Forms.FontDialog fdFontDialog;
		private System.Windows.Forms.Label lblCompanyNameFont;
		private System.Windows.Forms.Label lblStockPriceFont;
		private System.Windows.Forms.Label lblStockInfoFont;
		private System.Windows.Forms.Label lblBarcodeFont;
		private System.Windows.Forms.Button btnBarcodeFont;
		private System.Windows.Forms.Button btnStockInfoFont;
		private System.Windows.Forms.Button btnStockPriceFont;
		private System.Windows.Forms.Button btnCompanyNameFont;
		private System.Windows.Forms.Panel pnlSetting;
		private System.Windows.Forms.Label lblSetting;
		private System.Windows.Forms.Panel pnlSample;
		private System.Windows.Forms.Label lblSample;
		private System.Windows.Forms.Label lblSizeNo;
		public System.Windows.Forms.ComboBox cmbColorNo;
		private System.Windows.Forms.DateTimePicker dtpUpdateDate;
		private System.Windows.Forms.Label lblColorNo;
		/// <summary>
		/// Number of labels the sample card produces in preview and print; the designer gives it a
		/// minimum of 1 and a starting value of 64.
		/// </summary>
		private System.Windows.Forms.NumericUpDown udAmount;
		private System.Windows.Forms.Label lblSpecialCode;
		public System.Windows.Forms.TextBox txtSpecialCode;
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.Label lblBarcode;
		private System.Windows.Forms.Label lblStockPrice;
		/// <summary>
		/// Its selected index plus one is used as the BarcodeType value, so the list order must
		/// follow the enum order.
		/// </summary>
		public System.Windows.Forms.ComboBox cmbBarcodeType;
		private System.Windows.Forms.Label lblStockName;
		/// <summary>
		/// Text appended directly after txtBarcode's text to form the barcode data handed to the
		/// printer.
		/// </summary>
		public System.Windows.Forms.TextBox txtBarcodeAddOn;
		private System.Windows.Forms.Label lblBarcodeType;
		private System.Windows.Forms.Label lblUpdateDate;
		public System.Windows.Forms.TextBox txtStockPrice;
		public System.Windows.Forms.TextBox txtStockName;
		public System.Windows.Forms.TextBox txtBarcode;
		public System.Windows.Forms.ComboBox cmbSizeNo;
		private System.Windows.Forms.ToolTip ttToolTip;
		public System.Windows.Forms.ComboBox cmbGroupNo;
		private System.Windows.Forms.Label lblGroupNo;
		private System.Windows.Forms.CheckBox chkShowSpecialCode;
		private System.Windows.Forms.CheckBox chkShowGroupName;
		private System.Windows.Forms.CheckBox chkShowStockPriceName;
		private System.Windows.Forms.Button btnStockPriceNameFont;
		private System.Windows.Forms.Label lblStockPriceNameFont;
		private System.Windows.Forms.CheckBox chkShowStockPrice2Name;
		private System.Windows.Forms.CheckBox chkShowStockPrice2;
		private System.Windows.Forms.Button btnStockPrice2NameFont;
		private System.Windows.Forms.Label lblStockPrice2NameFont;
		private System.Windows.Forms.Button btnStockPrice2Font;
		private System.Windows.Forms.Label lblStockPrice2Font;
		private System.Windows.Forms.Label lblStockPrice2;
		public System.Windows.Forms.TextBox txtStockPrice2;
		private System.Windows.Forms.Label lblUsedPrice;
		public System.Windows.Forms.ComboBox cmbUsedPrice;
		public System.Windows.Forms.ComboBox cmbUsedPrice2;
		private System.Windows.Forms.Label lblUsedPrice2;
		private System.Windows.Forms.ToolBarButton btnSaveToFile;
		private System.Windows.Forms.ToolBarButton btnLoadFromFile;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.OpenFileDialog fdOpen;
		private System.Windows.Forms.SaveFileDialog fdSave;
		private System.Windows.Forms.CheckBox chkShowStockPicture;
		private System.Windows.Forms.Label lblStockPictureWidth;
		private System.Windows.Forms.NumericUpDown udStockPictureWidth;
		private System.Windows.Forms.Label lblStockName2;
		public System.Windows.Forms.TextBox txtStockName2;
		private System.Windows.Forms.CheckBox chkShowStockName2;
		private System.Windows.Forms.Label lblUsedPrice2Name;
		public System.Windows.Forms.TextBox txtUsedPrice2Name;
		private System.Windows.Forms.Label lblUsedPriceName;
		public System.Windows.Forms.TextBox txtUsedPriceName;
		
		private System.ComponentModel.IContainer components;
		#endregion

		#region Private Variables
		/// <summary>
		/// Adapter and table of the calling list; Row is the table's current row, whose Setting
		/// column carries the serialized setting XML.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private DataTable Table;
		/// <summary>
		/// Saved or cancelled in OnClosed depending on DialogResult.
		/// </summary>
		private DataRow Row;

		/// <summary>
		/// One-table DataSet parsed from Row["Setting"]; dtSetting is its table, and drvSetting is
		/// the single row view every binding, font dialog and print info refresh reads from.
		/// </summary>
		private DataSet dsSetting;
		private DataTable dtSetting;
		private DataRowView drvSetting;
		
		private DataTable dtStockGroups;
		private DataTable dtColors;
		private DataTable dtSizes;

		/// <summary>
		/// Owns the PrintInfo that CBarcodeProcesses.SetPrintInfo refills from drvSetting, and
		/// draws the labels onto each page.
		/// </summary>
		private CBarcodePrinter BarcodePrinter;
		private PrintDocument pdDocument;
		/// <summary>
		/// Cards to draw in the current print run, rebuilt in BeginPrint and cleared in EndPrint.
		/// </summary>
		private System.Collections.ArrayList StockCardInfo;
		/// <summary>
		/// Resumable cursor into StockCardInfo: DrawBarcode advances these by reference, so a run
		/// that spans several pages continues where the previous page stopped.
		/// </summary>
		private int StockCardIndex;
		private int ItemIndex;

		/// <summary>
		/// Set while several setting columns are written in a row, so Column_Changed skips the
		/// intermediate refreshes and runs once at the end.
		/// </summary>
		private bool Suspend;
		/// <summary>
		/// Passed to DrawBarcode so it can tell real output from preview; false for the embedded
		/// and dialog previews, true for the print button and after each run ends.
		/// </summary>
		private bool ToPrinter;
		#endregion

		/// <summary>
		/// Callers hand in the binding context that positions Table on the row to edit, plus the
		/// lookup tables for the sample group, colour and size lists.
		/// </summary>
		public CfrmBarcodePrintSettingInfo(
			BindingContext BindingContext,
			OleDbDataAdapter DataAdapter,
			DataTable Table,
			DataTable dtStockGroups,
			DataTable dtColors,
			DataTable dtSizes)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The binding context must be set before OnCreateForm, which reads
			// BindingContext[Table].Current to find the row.
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			this.dtStockGroups = dtStockGroups;
			this.dtColors = dtColors;
			this.dtSizes = dtSizes;
			OnCreateForm();
		}
		
		#region Dispose
		protected override void Dispose(bool disposing)
		{
			// components only holds the tooltip, so it is released only on an explicit dispose.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtSettingName = new System.Windows.Forms.TextBox();
			this.lblSettingName = new System.Windows.Forms.Label();
			this.txtSettingNo = new System.Windows.Forms.TextBox();
			this.lblSettingNo = new System.Windows.Forms.Label();
			this.lblBarcodeWidth = new System.Windows.Forms.Label();
			this.lblBarcodeHeight = new System.Windows.Forms.Label();
			this.lblVerticalSpace = new System.Windows.Forms.Label();
			this.lblHorizontalSpace = new System.Windows.Forms.Label();
			this.chkShowStockName = new System.Windows.Forms.CheckBox();
			this.chkShowStockPrice = new System.Windows.Forms.CheckBox();
			this.chkShowUpdateDate = new System.Windows.Forms.CheckBox();
			this.udBarcodeWidth = new System.Windows.Forms.NumericUpDown();
			this.udBarcodeHeight = new System.Windows.Forms.NumericUpDown();
			this.udHorizontalSpace = new System.Windows.Forms.NumericUpDown();
			this.udVerticalSpace = new System.Windows.Forms.NumericUpDown();
			this.pnlClient = new System.Windows.Forms.Panel();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.pnlSample = new System.Windows.Forms.Panel();
			this.lblStockPrice2 = new System.Windows.Forms.Label();
			this.txtStockPrice2 = new System.Windows.Forms.TextBox();
			this.cmbGroupNo = new System.Windows.Forms.ComboBox();
			this.lblGroupNo = new System.Windows.Forms.Label();
			this.lblSample = new System.Windows.Forms.Label();
			this.lblSizeNo = new System.Windows.Forms.Label();
			this.cmbColorNo = new System.Windows.Forms.ComboBox();
			this.dtpUpdateDate = new System.Windows.Forms.DateTimePicker();
			this.lblColorNo = new System.Windows.Forms.Label();
			this.udAmount = new System.Windows.Forms.NumericUpDown();
			this.lblSpecialCode = new System.Windows.Forms.Label();
			this.txtSpecialCode = new System.Windows.Forms.TextBox();
			this.lblAmount = new System.Windows.Forms.Label();
			this.lblBarcode = new System.Windows.Forms.Label();
			this.lblStockPrice = new System.Windows.Forms.Label();
			this.cmbBarcodeType = new System.Windows.Forms.ComboBox();
			this.lblStockName = new System.Windows.Forms.Label();
			this.txtBarcodeAddOn = new System.Windows.Forms.TextBox();
			this.lblBarcodeType = new System.Windows.Forms.Label();
			this.lblUpdateDate = new System.Windows.Forms.Label();
			this.txtStockPrice = new System.Windows.Forms.TextBox();
			this.txtStockName = new System.Windows.Forms.TextBox();
			this.txtBarcode = new System.Windows.Forms.TextBox();
			this.cmbSizeNo = new System.Windows.Forms.ComboBox();
			this.lblStockName2 = new System.Windows.Forms.Label();
			this.txtStockName2 = new System.Windows.Forms.TextBox();
			this.pnlSetting = new System.Windows.Forms.Panel();
			this.lblUsedPrice2Name = new System.Windows.Forms.Label();
			this.txtUsedPrice2Name = new System.Windows.Forms.TextBox();
			this.lblUsedPriceName = new System.Windows.Forms.Label();
			this.txtUsedPriceName = new System.Windows.Forms.TextBox();
			this.chkShowStockName2 = new System.Windows.Forms.CheckBox();
			this.lblStockPictureWidth = new System.Windows.Forms.Label();
			this.udStockPictureWidth = new System.Windows.Forms.NumericUpDown();
			this.chkShowStockPicture = new System.Windows.Forms.CheckBox();
			this.cmbUsedPrice2 = new System.Windows.Forms.ComboBox();
			this.lblUsedPrice2 = new System.Windows.Forms.Label();
			this.cmbUsedPrice = new System.Windows.Forms.ComboBox();
			this.lblUsedPrice = new System.Windows.Forms.Label();
			this.btnStockPrice2NameFont = new System.Windows.Forms.Button();
			this.lblStockPrice2NameFont = new System.Windows.Forms.Label();
			this.btnStockPrice2Font = new System.Windows.Forms.Button();
			this.lblStockPrice2Font = new System.Windows.Forms.Label();
			this.chkShowStockPrice2Name = new System.Windows.Forms.CheckBox();
			this.chkShowStockPrice2 = new System.Windows.Forms.CheckBox();
			this.btnStockPriceNameFont = new System.Windows.Forms.Button();
			this.lblStockPriceNameFont = new System.Windows.Forms.Label();
			this.chkShowStockPriceName = new System.Windows.Forms.CheckBox();
			this.chkShowGroupName = new System.Windows.Forms.CheckBox();
			this.chkShowSpecialCode = new System.Windows.Forms.CheckBox();
			this.btnCompanyNameFont = new System.Windows.Forms.Button();
			this.btnStockPriceFont = new System.Windows.Forms.Button();
			this.btnStockInfoFont = new System.Windows.Forms.Button();
			this.btnBarcodeFont = new System.Windows.Forms.Button();
			this.lblSetting = new System.Windows.Forms.Label();
			this.lblCompanyNameFont = new System.Windows.Forms.Label();
			this.lblStockPriceFont = new System.Windows.Forms.Label();
			this.lblStockInfoFont = new System.Windows.Forms.Label();
			this.lblBarcodeFont = new System.Windows.Forms.Label();
			this.chkShowColorName = new System.Windows.Forms.CheckBox();
			this.chkShowSizeName = new System.Windows.Forms.CheckBox();
			this.chkShowCompanyName = new System.Windows.Forms.CheckBox();
			this.udLeftSpace = new System.Windows.Forms.NumericUpDown();
			this.udTopSpace = new System.Windows.Forms.NumericUpDown();
			this.lblTopSpace = new System.Windows.Forms.Label();
			this.lblLeftSpace = new System.Windows.Forms.Label();
			this.ppcPrintPreviewControl = new System.Windows.Forms.PrintPreviewControl();
			this.cmbOrientation = new System.Windows.Forms.ComboBox();
			this.lblOrientation = new System.Windows.Forms.Label();
			this.btnChoosePaperHeight = new System.Windows.Forms.Button();
			this.btnChoosePaperWidth = new System.Windows.Forms.Button();
			this.lblPaperTopSpace = new System.Windows.Forms.Label();
			this.udPaperLeftSpace = new System.Windows.Forms.NumericUpDown();
			this.udPaperTopSpace = new System.Windows.Forms.NumericUpDown();
			this.lblPaperLeftSpace = new System.Windows.Forms.Label();
			this.lblPaperHeight = new System.Windows.Forms.Label();
			this.udPaperWidth = new System.Windows.Forms.NumericUpDown();
			this.udPaperHeight = new System.Windows.Forms.NumericUpDown();
			this.lblPaperWidth = new System.Windows.Forms.Label();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnPreview = new System.Windows.Forms.ToolBarButton();
			this.btnPrint = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnSaveToFile = new System.Windows.Forms.ToolBarButton();
			this.btnLoadFromFile = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnConvertUnit = new System.Windows.Forms.ToolBarButton();
			this.fdFontDialog = new System.Windows.Forms.FontDialog();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.fdOpen = new System.Windows.Forms.OpenFileDialog();
			this.fdSave = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.udBarcodeWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udBarcodeHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udHorizontalSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udVerticalSpace)).BeginInit();
			this.pnlClient.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			this.pnlSample.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udAmount)).BeginInit();
			this.pnlSetting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udStockPictureWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udLeftSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udTopSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperLeftSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperTopSpace)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperHeight)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(712, 8);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "İ&ptal";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnOk.Location = new System.Drawing.Point(632, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtSettingName
			// 
			this.txtSettingName.Location = new System.Drawing.Point(136, 40);
			this.txtSettingName.Name = "txtSettingName";
			this.txtSettingName.Size = new System.Drawing.Size(144, 20);
			this.txtSettingName.TabIndex = 1;
			// 
			// lblSettingName
			// 
			this.lblSettingName.Location = new System.Drawing.Point(8, 40);
			this.lblSettingName.Name = "lblSettingName";
			this.lblSettingName.Size = new System.Drawing.Size(120, 16);
			this.lblSettingName.TabIndex = 68;
			this.lblSettingName.Text = "Ayar Adı";
			// 
			// txtSettingNo
			// 
			this.txtSettingNo.Location = new System.Drawing.Point(136, 8);
			this.txtSettingNo.Name = "txtSettingNo";
			this.txtSettingNo.ReadOnly = true;
			this.txtSettingNo.Size = new System.Drawing.Size(144, 20);
			this.txtSettingNo.TabIndex = 0;
			this.txtSettingNo.TabStop = false;
			this.txtSettingNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSettingNo
			// 
			this.lblSettingNo.Location = new System.Drawing.Point(8, 8);
			this.lblSettingNo.Name = "lblSettingNo";
			this.lblSettingNo.Size = new System.Drawing.Size(120, 16);
			this.lblSettingNo.TabIndex = 67;
			this.lblSettingNo.Text = "Ayar Numarası";
			// 
			// lblBarcodeWidth
			// 
			this.lblBarcodeWidth.Location = new System.Drawing.Point(8, 24);
			this.lblBarcodeWidth.Name = "lblBarcodeWidth";
			this.lblBarcodeWidth.Size = new System.Drawing.Size(128, 16);
			this.lblBarcodeWidth.TabIndex = 77;
			this.lblBarcodeWidth.Text = "Barkod Genişliği";
			// 
			// lblBarcodeHeight
			// 
			this.lblBarcodeHeight.Location = new System.Drawing.Point(8, 56);
			this.lblBarcodeHeight.Name = "lblBarcodeHeight";
			this.lblBarcodeHeight.Size = new System.Drawing.Size(128, 17);
			this.lblBarcodeHeight.TabIndex = 79;
			this.lblBarcodeHeight.Text = "Barkod Yüksekliği";
			// 
			// lblVerticalSpace
			// 
			this.lblVerticalSpace.Location = new System.Drawing.Point(8, 184);
			this.lblVerticalSpace.Name = "lblVerticalSpace";
			this.lblVerticalSpace.Size = new System.Drawing.Size(128, 16);
			this.lblVerticalSpace.TabIndex = 83;
			this.lblVerticalSpace.Text = "Dikey Boşluk";
			// 
			// lblHorizontalSpace
			// 
			this.lblHorizontalSpace.Location = new System.Drawing.Point(8, 152);
			this.lblHorizontalSpace.Name = "lblHorizontalSpace";
			this.lblHorizontalSpace.Size = new System.Drawing.Size(128, 17);
			this.lblHorizontalSpace.TabIndex = 81;
			this.lblHorizontalSpace.Text = "Yatay Boşluk";
			// 
			// chkShowStockName
			// 
			this.chkShowStockName.Location = new System.Drawing.Point(8, 600);
			this.chkShowStockName.Name = "chkShowStockName";
			this.chkShowStockName.Size = new System.Drawing.Size(240, 16);
			this.chkShowStockName.TabIndex = 18;
			this.chkShowStockName.Text = "Adını Göster";
			// 
			// chkShowStockPrice
			// 
			this.chkShowStockPrice.Location = new System.Drawing.Point(8, 792);
			this.chkShowStockPrice.Name = "chkShowStockPrice";
			this.chkShowStockPrice.Size = new System.Drawing.Size(240, 16);
			this.chkShowStockPrice.TabIndex = 24;
			this.chkShowStockPrice.Text = "Fiyatını Göster";
			// 
			// chkShowUpdateDate
			// 
			this.chkShowUpdateDate.Location = new System.Drawing.Point(8, 568);
			this.chkShowUpdateDate.Name = "chkShowUpdateDate";
			this.chkShowUpdateDate.Size = new System.Drawing.Size(240, 16);
			this.chkShowUpdateDate.TabIndex = 17;
			this.chkShowUpdateDate.Text = "Güncelleme Tarihini Göster";
			// 
			// udBarcodeWidth
			// 
			this.udBarcodeWidth.DecimalPlaces = 1;
			this.udBarcodeWidth.Increment = new System.Decimal(new int[] {
																			 1,
																			 0,
																			 0,
																			 65536});
			this.udBarcodeWidth.Location = new System.Drawing.Point(144, 24);
			this.udBarcodeWidth.Name = "udBarcodeWidth";
			this.udBarcodeWidth.Size = new System.Drawing.Size(104, 20);
			this.udBarcodeWidth.TabIndex = 0;
			this.udBarcodeWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udBarcodeHeight
			// 
			this.udBarcodeHeight.DecimalPlaces = 1;
			this.udBarcodeHeight.Increment = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  65536});
			this.udBarcodeHeight.Location = new System.Drawing.Point(144, 56);
			this.udBarcodeHeight.Name = "udBarcodeHeight";
			this.udBarcodeHeight.Size = new System.Drawing.Size(104, 20);
			this.udBarcodeHeight.TabIndex = 1;
			this.udBarcodeHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udHorizontalSpace
			// 
			this.udHorizontalSpace.DecimalPlaces = 1;
			this.udHorizontalSpace.Increment = new System.Decimal(new int[] {
																				1,
																				0,
																				0,
																				65536});
			this.udHorizontalSpace.Location = new System.Drawing.Point(144, 152);
			this.udHorizontalSpace.Name = "udHorizontalSpace";
			this.udHorizontalSpace.Size = new System.Drawing.Size(104, 20);
			this.udHorizontalSpace.TabIndex = 4;
			this.udHorizontalSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udVerticalSpace
			// 
			this.udVerticalSpace.DecimalPlaces = 1;
			this.udVerticalSpace.Increment = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  65536});
			this.udVerticalSpace.Location = new System.Drawing.Point(144, 184);
			this.udVerticalSpace.Name = "udVerticalSpace";
			this.udVerticalSpace.Size = new System.Drawing.Size(104, 20);
			this.udVerticalSpace.TabIndex = 5;
			this.udVerticalSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// pnlClient
			// 
			this.pnlClient.Controls.Add(this.pnlInfo);
			this.pnlClient.Controls.Add(this.ppcPrintPreviewControl);
			this.pnlClient.Controls.Add(this.cmbOrientation);
			this.pnlClient.Controls.Add(this.lblOrientation);
			this.pnlClient.Controls.Add(this.btnChoosePaperHeight);
			this.pnlClient.Controls.Add(this.btnChoosePaperWidth);
			this.pnlClient.Controls.Add(this.lblPaperTopSpace);
			this.pnlClient.Controls.Add(this.udPaperLeftSpace);
			this.pnlClient.Controls.Add(this.udPaperTopSpace);
			this.pnlClient.Controls.Add(this.lblPaperLeftSpace);
			this.pnlClient.Controls.Add(this.lblPaperHeight);
			this.pnlClient.Controls.Add(this.udPaperWidth);
			this.pnlClient.Controls.Add(this.udPaperHeight);
			this.pnlClient.Controls.Add(this.lblPaperWidth);
			this.pnlClient.Controls.Add(this.lblSettingName);
			this.pnlClient.Controls.Add(this.txtSettingNo);
			this.pnlClient.Controls.Add(this.lblSettingNo);
			this.pnlClient.Controls.Add(this.txtSettingName);
			this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlClient.Location = new System.Drawing.Point(0, 28);
			this.pnlClient.Name = "pnlClient";
			this.pnlClient.Size = new System.Drawing.Size(792, 505);
			this.pnlClient.TabIndex = 0;
			// 
			// pnlInfo
			// 
			this.pnlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.pnlInfo.AutoScroll = true;
			this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlInfo.Controls.Add(this.pnlSample);
			this.pnlInfo.Controls.Add(this.pnlSetting);
			this.pnlInfo.Location = new System.Drawing.Point(8, 232);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(272, 272);
			this.pnlInfo.TabIndex = 11;
			// 
			// pnlSample
			// 
			this.pnlSample.Controls.Add(this.lblStockPrice2);
			this.pnlSample.Controls.Add(this.txtStockPrice2);
			this.pnlSample.Controls.Add(this.cmbGroupNo);
			this.pnlSample.Controls.Add(this.lblGroupNo);
			this.pnlSample.Controls.Add(this.lblSample);
			this.pnlSample.Controls.Add(this.lblSizeNo);
			this.pnlSample.Controls.Add(this.cmbColorNo);
			this.pnlSample.Controls.Add(this.dtpUpdateDate);
			this.pnlSample.Controls.Add(this.lblColorNo);
			this.pnlSample.Controls.Add(this.udAmount);
			this.pnlSample.Controls.Add(this.lblSpecialCode);
			this.pnlSample.Controls.Add(this.txtSpecialCode);
			this.pnlSample.Controls.Add(this.lblAmount);
			this.pnlSample.Controls.Add(this.lblBarcode);
			this.pnlSample.Controls.Add(this.lblStockPrice);
			this.pnlSample.Controls.Add(this.cmbBarcodeType);
			this.pnlSample.Controls.Add(this.lblStockName);
			this.pnlSample.Controls.Add(this.txtBarcodeAddOn);
			this.pnlSample.Controls.Add(this.lblBarcodeType);
			this.pnlSample.Controls.Add(this.lblUpdateDate);
			this.pnlSample.Controls.Add(this.txtStockPrice);
			this.pnlSample.Controls.Add(this.txtStockName);
			this.pnlSample.Controls.Add(this.txtBarcode);
			this.pnlSample.Controls.Add(this.cmbSizeNo);
			this.pnlSample.Controls.Add(this.lblStockName2);
			this.pnlSample.Controls.Add(this.txtStockName2);
			this.pnlSample.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSample.Location = new System.Drawing.Point(0, 1015);
			this.pnlSample.Name = "pnlSample";
			this.pnlSample.Size = new System.Drawing.Size(254, 406);
			this.pnlSample.TabIndex = 1;
			// 
			// lblStockPrice2
			// 
			this.lblStockPrice2.Location = new System.Drawing.Point(8, 344);
			this.lblStockPrice2.Name = "lblStockPrice2";
			this.lblStockPrice2.Size = new System.Drawing.Size(96, 16);
			this.lblStockPrice2.TabIndex = 350;
			this.lblStockPrice2.Text = "2. Ürün Fiyatı";
			// 
			// txtStockPrice2
			// 
			this.txtStockPrice2.Location = new System.Drawing.Point(112, 344);
			this.txtStockPrice2.Name = "txtStockPrice2";
			this.txtStockPrice2.Size = new System.Drawing.Size(136, 20);
			this.txtStockPrice2.TabIndex = 12;
			this.txtStockPrice2.Text = "456";
			this.txtStockPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtStockPrice2.TextChanged += new System.EventHandler(this.Control_Changed);
			// 
			// cmbGroupNo
			// 
			this.cmbGroupNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGroupNo.ItemHeight = 13;
			this.cmbGroupNo.Location = new System.Drawing.Point(112, 216);
			this.cmbGroupNo.Name = "cmbGroupNo";
			this.cmbGroupNo.Size = new System.Drawing.Size(136, 21);
			this.cmbGroupNo.TabIndex = 7;
			this.cmbGroupNo.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
			// 
			// lblGroupNo
			// 
			this.lblGroupNo.Location = new System.Drawing.Point(8, 216);
			this.lblGroupNo.Name = "lblGroupNo";
			this.lblGroupNo.Size = new System.Drawing.Size(96, 16);
			this.lblGroupNo.TabIndex = 348;
			this.lblGroupNo.Text = "Grubu";
			// 
			// lblSample
			// 
			this.lblSample.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblSample.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSample.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblSample.ForeColor = System.Drawing.Color.White;
			this.lblSample.Location = new System.Drawing.Point(0, 0);
			this.lblSample.Name = "lblSample";
			this.lblSample.Size = new System.Drawing.Size(254, 16);
			this.lblSample.TabIndex = 346;
			this.lblSample.Text = "Örnek Ürün";
			this.lblSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSizeNo
			// 
			this.lblSizeNo.Location = new System.Drawing.Point(8, 280);
			this.lblSizeNo.Name = "lblSizeNo";
			this.lblSizeNo.Size = new System.Drawing.Size(96, 16);
			this.lblSizeNo.TabIndex = 137;
			this.lblSizeNo.Text = "Boyutu";
			// 
			// cmbColorNo
			// 
			this.cmbColorNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbColorNo.ItemHeight = 13;
			this.cmbColorNo.Location = new System.Drawing.Point(112, 248);
			this.cmbColorNo.Name = "cmbColorNo";
			this.cmbColorNo.Size = new System.Drawing.Size(136, 21);
			this.cmbColorNo.TabIndex = 8;
			this.cmbColorNo.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
			// 
			// dtpUpdateDate
			// 
			this.dtpUpdateDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpUpdateDate.Location = new System.Drawing.Point(112, 88);
			this.dtpUpdateDate.Name = "dtpUpdateDate";
			this.dtpUpdateDate.Size = new System.Drawing.Size(136, 20);
			this.dtpUpdateDate.TabIndex = 3;
			this.dtpUpdateDate.ValueChanged += new System.EventHandler(this.Control_Changed);
			// 
			// lblColorNo
			// 
			this.lblColorNo.Location = new System.Drawing.Point(8, 248);
			this.lblColorNo.Name = "lblColorNo";
			this.lblColorNo.Size = new System.Drawing.Size(96, 16);
			this.lblColorNo.TabIndex = 135;
			this.lblColorNo.Text = "Rengi";
			// 
			// udAmount
			// 
			this.udAmount.Location = new System.Drawing.Point(112, 376);
			this.udAmount.Minimum = new System.Decimal(new int[] {
																	 1,
																	 0,
																	 0,
																	 0});
			this.udAmount.Name = "udAmount";
			this.udAmount.Size = new System.Drawing.Size(136, 20);
			this.udAmount.TabIndex = 14;
			this.udAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udAmount.Value = new System.Decimal(new int[] {
																   64,
																   0,
																   0,
																   0});
			this.udAmount.ValueChanged += new System.EventHandler(this.Control_Changed);
			// 
			// lblSpecialCode
			// 
			this.lblSpecialCode.Location = new System.Drawing.Point(8, 184);
			this.lblSpecialCode.Name = "lblSpecialCode";
			this.lblSpecialCode.Size = new System.Drawing.Size(96, 16);
			this.lblSpecialCode.TabIndex = 133;
			this.lblSpecialCode.Text = "Özel Kodu";
			// 
			// txtSpecialCode
			// 
			this.txtSpecialCode.Location = new System.Drawing.Point(112, 184);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.Size = new System.Drawing.Size(136, 20);
			this.txtSpecialCode.TabIndex = 6;
			this.txtSpecialCode.Text = "TNMSZ";
			this.txtSpecialCode.TextChanged += new System.EventHandler(this.Control_Changed);
			// 
			// lblAmount
			// 
			this.lblAmount.Location = new System.Drawing.Point(8, 376);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(96, 16);
			this.lblAmount.TabIndex = 126;
			this.lblAmount.Text = "Önizleme Adeti";
			// 
			// lblBarcode
			// 
			this.lblBarcode.Location = new System.Drawing.Point(8, 24);
			this.lblBarcode.Name = "lblBarcode";
			this.lblBarcode.Size = new System.Drawing.Size(96, 16);
			this.lblBarcode.TabIndex = 124;
			this.lblBarcode.Text = "Ürün Barkodu";
			// 
			// lblStockPrice
			// 
			this.lblStockPrice.Location = new System.Drawing.Point(8, 312);
			this.lblStockPrice.Name = "lblStockPrice";
			this.lblStockPrice.Size = new System.Drawing.Size(96, 16);
			this.lblStockPrice.TabIndex = 120;
			this.lblStockPrice.Text = "Ürün Fiyatı";
			// 
			// cmbBarcodeType
			// 
			this.cmbBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBarcodeType.ItemHeight = 13;
			this.cmbBarcodeType.Location = new System.Drawing.Point(112, 56);
			this.cmbBarcodeType.Name = "cmbBarcodeType";
			this.cmbBarcodeType.Size = new System.Drawing.Size(136, 21);
			this.cmbBarcodeType.TabIndex = 2;
			this.cmbBarcodeType.SelectedIndexChanged += new System.EventHandler(this.cmbBarcodeType_SelectedIndexChanged);
			// 
			// lblStockName
			// 
			this.lblStockName.Location = new System.Drawing.Point(8, 120);
			this.lblStockName.Name = "lblStockName";
			this.lblStockName.Size = new System.Drawing.Size(96, 16);
			this.lblStockName.TabIndex = 119;
			this.lblStockName.Text = "Ürün Adı";
			// 
			// txtBarcodeAddOn
			// 
			this.txtBarcodeAddOn.Location = new System.Drawing.Point(208, 24);
			this.txtBarcodeAddOn.Name = "txtBarcodeAddOn";
			this.txtBarcodeAddOn.Size = new System.Drawing.Size(40, 20);
			this.txtBarcodeAddOn.TabIndex = 1;
			this.txtBarcodeAddOn.TextChanged += new System.EventHandler(this.Control_Changed);
			// 
			// lblBarcodeType
			// 
			this.lblBarcodeType.Location = new System.Drawing.Point(8, 56);
			this.lblBarcodeType.Name = "lblBarcodeType";
			this.lblBarcodeType.Size = new System.Drawing.Size(96, 16);
			this.lblBarcodeType.TabIndex = 116;
			this.lblBarcodeType.Text = "Barkod Tipi";
			// 
			// lblUpdateDate
			// 
			this.lblUpdateDate.Location = new System.Drawing.Point(8, 88);
			this.lblUpdateDate.Name = "lblUpdateDate";
			this.lblUpdateDate.Size = new System.Drawing.Size(96, 16);
			this.lblUpdateDate.TabIndex = 128;
			this.lblUpdateDate.Text = "Ürün Tarihi";
			// 
			// txtStockPrice
			// 
			this.txtStockPrice.Location = new System.Drawing.Point(112, 312);
			this.txtStockPrice.Name = "txtStockPrice";
			this.txtStockPrice.Size = new System.Drawing.Size(136, 20);
			this.txtStockPrice.TabIndex = 10;
			this.txtStockPrice.Text = "123";
			this.txtStockPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtStockPrice.TextChanged += new System.EventHandler(this.Control_Changed);
			// 
			// txtStockName
			// 
			this.txtStockName.Location = new System.Drawing.Point(112, 120);
			this.txtStockName.Name = "txtStockName";
			this.txtStockName.Size = new System.Drawing.Size(136, 20);
			this.txtStockName.TabIndex = 4;
			this.txtStockName.Text = "Tanımsız Ürün";
			this.txtStockName.TextChanged += new System.EventHandler(this.Control_Changed);
			// 
			// txtBarcode
			// 
			this.txtBarcode.Location = new System.Drawing.Point(112, 24);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.Size = new System.Drawing.Size(88, 20);
			this.txtBarcode.TabIndex = 0;
			this.txtBarcode.TextChanged += new System.EventHandler(this.Control_Changed);
			// 
			// cmbSizeNo
			// 
			this.cmbSizeNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSizeNo.ItemHeight = 13;
			this.cmbSizeNo.Location = new System.Drawing.Point(112, 280);
			this.cmbSizeNo.Name = "cmbSizeNo";
			this.cmbSizeNo.Size = new System.Drawing.Size(136, 21);
			this.cmbSizeNo.TabIndex = 9;
			this.cmbSizeNo.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
			// 
			// lblStockName2
			// 
			this.lblStockName2.Location = new System.Drawing.Point(8, 152);
			this.lblStockName2.Name = "lblStockName2";
			this.lblStockName2.Size = new System.Drawing.Size(96, 16);
			this.lblStockName2.TabIndex = 352;
			this.lblStockName2.Text = "Ürün Adı 2";
			// 
			// txtStockName2
			// 
			this.txtStockName2.Location = new System.Drawing.Point(112, 152);
			this.txtStockName2.Name = "txtStockName2";
			this.txtStockName2.Size = new System.Drawing.Size(136, 20);
			this.txtStockName2.TabIndex = 5;
			this.txtStockName2.Text = "Tanımsız Ürün 2";
			this.txtStockName2.TextChanged += new System.EventHandler(this.Control_Changed);
			// 
			// pnlSetting
			// 
			this.pnlSetting.Controls.Add(this.lblUsedPrice2Name);
			this.pnlSetting.Controls.Add(this.txtUsedPrice2Name);
			this.pnlSetting.Controls.Add(this.lblUsedPriceName);
			this.pnlSetting.Controls.Add(this.txtUsedPriceName);
			this.pnlSetting.Controls.Add(this.chkShowStockName2);
			this.pnlSetting.Controls.Add(this.lblStockPictureWidth);
			this.pnlSetting.Controls.Add(this.udStockPictureWidth);
			this.pnlSetting.Controls.Add(this.chkShowStockPicture);
			this.pnlSetting.Controls.Add(this.cmbUsedPrice2);
			this.pnlSetting.Controls.Add(this.lblUsedPrice2);
			this.pnlSetting.Controls.Add(this.cmbUsedPrice);
			this.pnlSetting.Controls.Add(this.lblUsedPrice);
			this.pnlSetting.Controls.Add(this.btnStockPrice2NameFont);
			this.pnlSetting.Controls.Add(this.lblStockPrice2NameFont);
			this.pnlSetting.Controls.Add(this.btnStockPrice2Font);
			this.pnlSetting.Controls.Add(this.lblStockPrice2Font);
			this.pnlSetting.Controls.Add(this.chkShowStockPrice2Name);
			this.pnlSetting.Controls.Add(this.chkShowStockPrice2);
			this.pnlSetting.Controls.Add(this.btnStockPriceNameFont);
			this.pnlSetting.Controls.Add(this.lblStockPriceNameFont);
			this.pnlSetting.Controls.Add(this.chkShowStockPriceName);
			this.pnlSetting.Controls.Add(this.chkShowGroupName);
			this.pnlSetting.Controls.Add(this.chkShowSpecialCode);
			this.pnlSetting.Controls.Add(this.btnCompanyNameFont);
			this.pnlSetting.Controls.Add(this.btnStockPriceFont);
			this.pnlSetting.Controls.Add(this.btnStockInfoFont);
			this.pnlSetting.Controls.Add(this.btnBarcodeFont);
			this.pnlSetting.Controls.Add(this.lblSetting);
			this.pnlSetting.Controls.Add(this.lblCompanyNameFont);
			this.pnlSetting.Controls.Add(this.lblStockPriceFont);
			this.pnlSetting.Controls.Add(this.lblStockInfoFont);
			this.pnlSetting.Controls.Add(this.lblBarcodeFont);
			this.pnlSetting.Controls.Add(this.chkShowStockName);
			this.pnlSetting.Controls.Add(this.chkShowColorName);
			this.pnlSetting.Controls.Add(this.chkShowSizeName);
			this.pnlSetting.Controls.Add(this.chkShowUpdateDate);
			this.pnlSetting.Controls.Add(this.chkShowStockPrice);
			this.pnlSetting.Controls.Add(this.chkShowCompanyName);
			this.pnlSetting.Controls.Add(this.lblVerticalSpace);
			this.pnlSetting.Controls.Add(this.lblHorizontalSpace);
			this.pnlSetting.Controls.Add(this.udBarcodeWidth);
			this.pnlSetting.Controls.Add(this.udLeftSpace);
			this.pnlSetting.Controls.Add(this.udTopSpace);
			this.pnlSetting.Controls.Add(this.lblTopSpace);
			this.pnlSetting.Controls.Add(this.lblLeftSpace);
			this.pnlSetting.Controls.Add(this.udHorizontalSpace);
			this.pnlSetting.Controls.Add(this.udVerticalSpace);
			this.pnlSetting.Controls.Add(this.udBarcodeHeight);
			this.pnlSetting.Controls.Add(this.lblBarcodeWidth);
			this.pnlSetting.Controls.Add(this.lblBarcodeHeight);
			this.pnlSetting.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSetting.Location = new System.Drawing.Point(0, 0);
			this.pnlSetting.Name = "pnlSetting";
			this.pnlSetting.Size = new System.Drawing.Size(254, 1015);
			this.pnlSetting.TabIndex = 0;
			// 
			// lblUsedPrice2Name
			// 
			this.lblUsedPrice2Name.Location = new System.Drawing.Point(8, 536);
			this.lblUsedPrice2Name.Name = "lblUsedPrice2Name";
			this.lblUsedPrice2Name.Size = new System.Drawing.Size(128, 16);
			this.lblUsedPrice2Name.TabIndex = 366;
			this.lblUsedPrice2Name.Text = "Kullanılacak 2. Fiyat Adı";
			// 
			// txtUsedPrice2Name
			// 
			this.txtUsedPrice2Name.Location = new System.Drawing.Point(144, 536);
			this.txtUsedPrice2Name.Name = "txtUsedPrice2Name";
			this.txtUsedPrice2Name.Size = new System.Drawing.Size(104, 20);
			this.txtUsedPrice2Name.TabIndex = 16;
			// 
			// lblUsedPriceName
			// 
			this.lblUsedPriceName.Location = new System.Drawing.Point(8, 472);
			this.lblUsedPriceName.Name = "lblUsedPriceName";
			this.lblUsedPriceName.Size = new System.Drawing.Size(128, 16);
			this.lblUsedPriceName.TabIndex = 364;
			this.lblUsedPriceName.Text = "Kullanılacak Fiyat Adı";
			// 
			// txtUsedPriceName
			// 
			this.txtUsedPriceName.Location = new System.Drawing.Point(144, 472);
			this.txtUsedPriceName.Name = "txtUsedPriceName";
			this.txtUsedPriceName.Size = new System.Drawing.Size(104, 20);
			this.txtUsedPriceName.TabIndex = 14;
			// 
			// chkShowStockName2
			// 
			this.chkShowStockName2.Location = new System.Drawing.Point(8, 632);
			this.chkShowStockName2.Name = "chkShowStockName2";
			this.chkShowStockName2.Size = new System.Drawing.Size(240, 16);
			this.chkShowStockName2.TabIndex = 19;
			this.chkShowStockName2.Text = "2. Adını Göster";
			// 
			// lblStockPictureWidth
			// 
			this.lblStockPictureWidth.Location = new System.Drawing.Point(7, 984);
			this.lblStockPictureWidth.Name = "lblStockPictureWidth";
			this.lblStockPictureWidth.Size = new System.Drawing.Size(128, 16);
			this.lblStockPictureWidth.TabIndex = 362;
			this.lblStockPictureWidth.Text = "Ürün Resmi Genişliği";
			// 
			// udStockPictureWidth
			// 
			this.udStockPictureWidth.DecimalPlaces = 1;
			this.udStockPictureWidth.Increment = new System.Decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  65536});
			this.udStockPictureWidth.Location = new System.Drawing.Point(143, 984);
			this.udStockPictureWidth.Name = "udStockPictureWidth";
			this.udStockPictureWidth.Size = new System.Drawing.Size(104, 20);
			this.udStockPictureWidth.TabIndex = 30;
			this.udStockPictureWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkShowStockPicture
			// 
			this.chkShowStockPicture.Location = new System.Drawing.Point(7, 952);
			this.chkShowStockPicture.Name = "chkShowStockPicture";
			this.chkShowStockPicture.Size = new System.Drawing.Size(240, 16);
			this.chkShowStockPicture.TabIndex = 29;
			this.chkShowStockPicture.Text = "Ürün Resmini Göster";
			// 
			// cmbUsedPrice2
			// 
			this.cmbUsedPrice2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUsedPrice2.Location = new System.Drawing.Point(144, 504);
			this.cmbUsedPrice2.Name = "cmbUsedPrice2";
			this.cmbUsedPrice2.Size = new System.Drawing.Size(104, 21);
			this.cmbUsedPrice2.TabIndex = 15;
			// 
			// lblUsedPrice2
			// 
			this.lblUsedPrice2.Location = new System.Drawing.Point(8, 504);
			this.lblUsedPrice2.Name = "lblUsedPrice2";
			this.lblUsedPrice2.Size = new System.Drawing.Size(128, 16);
			this.lblUsedPrice2.TabIndex = 359;
			this.lblUsedPrice2.Text = "Kullanılacak 2. Fiyat";
			// 
			// cmbUsedPrice
			// 
			this.cmbUsedPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUsedPrice.Location = new System.Drawing.Point(144, 440);
			this.cmbUsedPrice.Name = "cmbUsedPrice";
			this.cmbUsedPrice.Size = new System.Drawing.Size(104, 21);
			this.cmbUsedPrice.TabIndex = 13;
			// 
			// lblUsedPrice
			// 
			this.lblUsedPrice.Location = new System.Drawing.Point(8, 440);
			this.lblUsedPrice.Name = "lblUsedPrice";
			this.lblUsedPrice.Size = new System.Drawing.Size(128, 16);
			this.lblUsedPrice.TabIndex = 357;
			this.lblUsedPrice.Text = "Kullanılacak Fiyat";
			// 
			// btnStockPrice2NameFont
			// 
			this.btnStockPrice2NameFont.Location = new System.Drawing.Point(144, 376);
			this.btnStockPrice2NameFont.Name = "btnStockPrice2NameFont";
			this.btnStockPrice2NameFont.Size = new System.Drawing.Size(104, 24);
			this.btnStockPrice2NameFont.TabIndex = 11;
			this.btnStockPrice2NameFont.Text = "Font";
			this.btnStockPrice2NameFont.Click += new System.EventHandler(this.btnStockPrice2NameFont_Click);
			// 
			// lblStockPrice2NameFont
			// 
			this.lblStockPrice2NameFont.Location = new System.Drawing.Point(8, 376);
			this.lblStockPrice2NameFont.Name = "lblStockPrice2NameFont";
			this.lblStockPrice2NameFont.Size = new System.Drawing.Size(128, 16);
			this.lblStockPrice2NameFont.TabIndex = 355;
			this.lblStockPrice2NameFont.Text = "2. Ürün Fiyat Adı Fontu";
			// 
			// btnStockPrice2Font
			// 
			this.btnStockPrice2Font.Location = new System.Drawing.Point(144, 344);
			this.btnStockPrice2Font.Name = "btnStockPrice2Font";
			this.btnStockPrice2Font.Size = new System.Drawing.Size(104, 24);
			this.btnStockPrice2Font.TabIndex = 10;
			this.btnStockPrice2Font.Text = "Font";
			this.btnStockPrice2Font.Click += new System.EventHandler(this.btnStockPrice2Font_Click);
			// 
			// lblStockPrice2Font
			// 
			this.lblStockPrice2Font.Location = new System.Drawing.Point(8, 344);
			this.lblStockPrice2Font.Name = "lblStockPrice2Font";
			this.lblStockPrice2Font.Size = new System.Drawing.Size(128, 16);
			this.lblStockPrice2Font.TabIndex = 354;
			this.lblStockPrice2Font.Text = "2. Ürün Fiyatı Fontu";
			// 
			// chkShowStockPrice2Name
			// 
			this.chkShowStockPrice2Name.Location = new System.Drawing.Point(8, 888);
			this.chkShowStockPrice2Name.Name = "chkShowStockPrice2Name";
			this.chkShowStockPrice2Name.Size = new System.Drawing.Size(240, 16);
			this.chkShowStockPrice2Name.TabIndex = 27;
			this.chkShowStockPrice2Name.Text = "2. Fiyat Adını Göster";
			// 
			// chkShowStockPrice2
			// 
			this.chkShowStockPrice2.Location = new System.Drawing.Point(8, 856);
			this.chkShowStockPrice2.Name = "chkShowStockPrice2";
			this.chkShowStockPrice2.Size = new System.Drawing.Size(240, 16);
			this.chkShowStockPrice2.TabIndex = 26;
			this.chkShowStockPrice2.Text = "2. Fiyatını Göster";
			// 
			// btnStockPriceNameFont
			// 
			this.btnStockPriceNameFont.Location = new System.Drawing.Point(144, 312);
			this.btnStockPriceNameFont.Name = "btnStockPriceNameFont";
			this.btnStockPriceNameFont.Size = new System.Drawing.Size(104, 24);
			this.btnStockPriceNameFont.TabIndex = 9;
			this.btnStockPriceNameFont.Text = "Font";
			this.btnStockPriceNameFont.Click += new System.EventHandler(this.btnStockPriceNameFont_Click);
			// 
			// lblStockPriceNameFont
			// 
			this.lblStockPriceNameFont.Location = new System.Drawing.Point(8, 312);
			this.lblStockPriceNameFont.Name = "lblStockPriceNameFont";
			this.lblStockPriceNameFont.Size = new System.Drawing.Size(128, 16);
			this.lblStockPriceNameFont.TabIndex = 349;
			this.lblStockPriceNameFont.Text = "Ürün Fiyat Adı Fontu";
			// 
			// chkShowStockPriceName
			// 
			this.chkShowStockPriceName.Location = new System.Drawing.Point(8, 824);
			this.chkShowStockPriceName.Name = "chkShowStockPriceName";
			this.chkShowStockPriceName.Size = new System.Drawing.Size(240, 16);
			this.chkShowStockPriceName.TabIndex = 25;
			this.chkShowStockPriceName.Text = "Fiyat Adını Göster";
			// 
			// chkShowGroupName
			// 
			this.chkShowGroupName.Location = new System.Drawing.Point(8, 696);
			this.chkShowGroupName.Name = "chkShowGroupName";
			this.chkShowGroupName.Size = new System.Drawing.Size(240, 16);
			this.chkShowGroupName.TabIndex = 21;
			this.chkShowGroupName.Text = "Grubunu Göster";
			this.chkShowGroupName.CheckedChanged += new System.EventHandler(this.chkShowGroupName_CheckedChanged);
			// 
			// chkShowSpecialCode
			// 
			this.chkShowSpecialCode.Location = new System.Drawing.Point(8, 664);
			this.chkShowSpecialCode.Name = "chkShowSpecialCode";
			this.chkShowSpecialCode.Size = new System.Drawing.Size(240, 16);
			this.chkShowSpecialCode.TabIndex = 20;
			this.chkShowSpecialCode.Text = "Özel Kodunu Göster";
			this.chkShowSpecialCode.CheckedChanged += new System.EventHandler(this.chkShowSpecialCode_CheckedChanged);
			// 
			// btnCompanyNameFont
			// 
			this.btnCompanyNameFont.Location = new System.Drawing.Point(144, 408);
			this.btnCompanyNameFont.Name = "btnCompanyNameFont";
			this.btnCompanyNameFont.Size = new System.Drawing.Size(104, 24);
			this.btnCompanyNameFont.TabIndex = 12;
			this.btnCompanyNameFont.Text = "Font";
			this.btnCompanyNameFont.Click += new System.EventHandler(this.btnCompanyNameFont_Click);
			// 
			// btnStockPriceFont
			// 
			this.btnStockPriceFont.Location = new System.Drawing.Point(144, 280);
			this.btnStockPriceFont.Name = "btnStockPriceFont";
			this.btnStockPriceFont.Size = new System.Drawing.Size(104, 24);
			this.btnStockPriceFont.TabIndex = 8;
			this.btnStockPriceFont.Text = "Font";
			this.btnStockPriceFont.Click += new System.EventHandler(this.btnStockPriceFont_Click);
			// 
			// btnStockInfoFont
			// 
			this.btnStockInfoFont.Location = new System.Drawing.Point(144, 248);
			this.btnStockInfoFont.Name = "btnStockInfoFont";
			this.btnStockInfoFont.Size = new System.Drawing.Size(104, 24);
			this.btnStockInfoFont.TabIndex = 7;
			this.btnStockInfoFont.Text = "Font";
			this.btnStockInfoFont.Click += new System.EventHandler(this.btnStockInfoFont_Click);
			// 
			// btnBarcodeFont
			// 
			this.btnBarcodeFont.Location = new System.Drawing.Point(144, 216);
			this.btnBarcodeFont.Name = "btnBarcodeFont";
			this.btnBarcodeFont.Size = new System.Drawing.Size(104, 24);
			this.btnBarcodeFont.TabIndex = 6;
			this.btnBarcodeFont.Text = "Font";
			this.btnBarcodeFont.Click += new System.EventHandler(this.btnBarcodeFont_Click);
			// 
			// lblSetting
			// 
			this.lblSetting.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSetting.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblSetting.ForeColor = System.Drawing.Color.White;
			this.lblSetting.Location = new System.Drawing.Point(0, 0);
			this.lblSetting.Name = "lblSetting";
			this.lblSetting.Size = new System.Drawing.Size(254, 16);
			this.lblSetting.TabIndex = 346;
			this.lblSetting.Text = "Ayarlar";
			this.lblSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCompanyNameFont
			// 
			this.lblCompanyNameFont.Location = new System.Drawing.Point(8, 408);
			this.lblCompanyNameFont.Name = "lblCompanyNameFont";
			this.lblCompanyNameFont.Size = new System.Drawing.Size(128, 16);
			this.lblCompanyNameFont.TabIndex = 154;
			this.lblCompanyNameFont.Text = "Firma / Günc.Tar. Fontu";
			// 
			// lblStockPriceFont
			// 
			this.lblStockPriceFont.Location = new System.Drawing.Point(8, 280);
			this.lblStockPriceFont.Name = "lblStockPriceFont";
			this.lblStockPriceFont.Size = new System.Drawing.Size(128, 16);
			this.lblStockPriceFont.TabIndex = 152;
			this.lblStockPriceFont.Text = "Ürün Fiyatı Fontu";
			// 
			// lblStockInfoFont
			// 
			this.lblStockInfoFont.Location = new System.Drawing.Point(8, 248);
			this.lblStockInfoFont.Name = "lblStockInfoFont";
			this.lblStockInfoFont.Size = new System.Drawing.Size(128, 16);
			this.lblStockInfoFont.TabIndex = 150;
			this.lblStockInfoFont.Text = "Ürün Bilgisi Fontu";
			// 
			// lblBarcodeFont
			// 
			this.lblBarcodeFont.Location = new System.Drawing.Point(8, 216);
			this.lblBarcodeFont.Name = "lblBarcodeFont";
			this.lblBarcodeFont.Size = new System.Drawing.Size(128, 16);
			this.lblBarcodeFont.TabIndex = 148;
			this.lblBarcodeFont.Text = "Barkod Fontu";
			// 
			// chkShowColorName
			// 
			this.chkShowColorName.Location = new System.Drawing.Point(8, 728);
			this.chkShowColorName.Name = "chkShowColorName";
			this.chkShowColorName.Size = new System.Drawing.Size(240, 16);
			this.chkShowColorName.TabIndex = 22;
			this.chkShowColorName.Text = "Rengini Göster";
			// 
			// chkShowSizeName
			// 
			this.chkShowSizeName.Location = new System.Drawing.Point(8, 760);
			this.chkShowSizeName.Name = "chkShowSizeName";
			this.chkShowSizeName.Size = new System.Drawing.Size(240, 16);
			this.chkShowSizeName.TabIndex = 23;
			this.chkShowSizeName.Text = "Boyutunu Göster";
			// 
			// chkShowCompanyName
			// 
			this.chkShowCompanyName.Location = new System.Drawing.Point(8, 920);
			this.chkShowCompanyName.Name = "chkShowCompanyName";
			this.chkShowCompanyName.Size = new System.Drawing.Size(240, 16);
			this.chkShowCompanyName.TabIndex = 28;
			this.chkShowCompanyName.Text = "Firma Adını Göster";
			// 
			// udLeftSpace
			// 
			this.udLeftSpace.DecimalPlaces = 1;
			this.udLeftSpace.Increment = new System.Decimal(new int[] {
																		  1,
																		  0,
																		  0,
																		  65536});
			this.udLeftSpace.Location = new System.Drawing.Point(144, 88);
			this.udLeftSpace.Name = "udLeftSpace";
			this.udLeftSpace.Size = new System.Drawing.Size(104, 20);
			this.udLeftSpace.TabIndex = 2;
			this.udLeftSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udTopSpace
			// 
			this.udTopSpace.DecimalPlaces = 1;
			this.udTopSpace.Increment = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 65536});
			this.udTopSpace.Location = new System.Drawing.Point(144, 120);
			this.udTopSpace.Name = "udTopSpace";
			this.udTopSpace.Size = new System.Drawing.Size(104, 20);
			this.udTopSpace.TabIndex = 3;
			this.udTopSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTopSpace
			// 
			this.lblTopSpace.Location = new System.Drawing.Point(8, 120);
			this.lblTopSpace.Name = "lblTopSpace";
			this.lblTopSpace.Size = new System.Drawing.Size(128, 17);
			this.lblTopSpace.TabIndex = 145;
			this.lblTopSpace.Text = "Üst Boşluk";
			// 
			// lblLeftSpace
			// 
			this.lblLeftSpace.Location = new System.Drawing.Point(8, 88);
			this.lblLeftSpace.Name = "lblLeftSpace";
			this.lblLeftSpace.Size = new System.Drawing.Size(128, 17);
			this.lblLeftSpace.TabIndex = 146;
			this.lblLeftSpace.Text = "Sol Boşluk";
			// 
			// ppcPrintPreviewControl
			// 
			this.ppcPrintPreviewControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ppcPrintPreviewControl.AutoZoom = false;
			this.ppcPrintPreviewControl.Location = new System.Drawing.Point(288, 8);
			this.ppcPrintPreviewControl.Name = "ppcPrintPreviewControl";
			this.ppcPrintPreviewControl.Size = new System.Drawing.Size(496, 496);
			this.ppcPrintPreviewControl.TabIndex = 12;
			this.ppcPrintPreviewControl.Zoom = 1;
			// 
			// cmbOrientation
			// 
			this.cmbOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOrientation.ItemHeight = 13;
			this.cmbOrientation.Location = new System.Drawing.Point(136, 136);
			this.cmbOrientation.Name = "cmbOrientation";
			this.cmbOrientation.Size = new System.Drawing.Size(144, 21);
			this.cmbOrientation.TabIndex = 7;
			// 
			// lblOrientation
			// 
			this.lblOrientation.Location = new System.Drawing.Point(8, 136);
			this.lblOrientation.Name = "lblOrientation";
			this.lblOrientation.Size = new System.Drawing.Size(120, 16);
			this.lblOrientation.TabIndex = 167;
			this.lblOrientation.Text = "Yön";
			// 
			// btnChoosePaperHeight
			// 
			this.btnChoosePaperHeight.Location = new System.Drawing.Point(256, 104);
			this.btnChoosePaperHeight.Name = "btnChoosePaperHeight";
			this.btnChoosePaperHeight.Size = new System.Drawing.Size(24, 24);
			this.btnChoosePaperHeight.TabIndex = 6;
			this.btnChoosePaperHeight.Text = "...";
			this.ttToolTip.SetToolTip(this.btnChoosePaperHeight, "Sayfa Seçimi");
			this.btnChoosePaperHeight.Click += new System.EventHandler(this.btnChoosePaperHeight_Click);
			// 
			// btnChoosePaperWidth
			// 
			this.btnChoosePaperWidth.Location = new System.Drawing.Point(256, 72);
			this.btnChoosePaperWidth.Name = "btnChoosePaperWidth";
			this.btnChoosePaperWidth.Size = new System.Drawing.Size(24, 24);
			this.btnChoosePaperWidth.TabIndex = 4;
			this.btnChoosePaperWidth.Text = "...";
			this.ttToolTip.SetToolTip(this.btnChoosePaperWidth, "Sayfa Seçimi");
			this.btnChoosePaperWidth.Click += new System.EventHandler(this.btnChoosePaperWidth_Click);
			// 
			// lblPaperTopSpace
			// 
			this.lblPaperTopSpace.Enabled = false;
			this.lblPaperTopSpace.Location = new System.Drawing.Point(8, 200);
			this.lblPaperTopSpace.Name = "lblPaperTopSpace";
			this.lblPaperTopSpace.Size = new System.Drawing.Size(120, 16);
			this.lblPaperTopSpace.TabIndex = 165;
			this.lblPaperTopSpace.Text = "Sayfa Üst Boşluğu";
			// 
			// udPaperLeftSpace
			// 
			this.udPaperLeftSpace.DecimalPlaces = 1;
			this.udPaperLeftSpace.Enabled = false;
			this.udPaperLeftSpace.Increment = new System.Decimal(new int[] {
																			   1,
																			   0,
																			   0,
																			   65536});
			this.udPaperLeftSpace.Location = new System.Drawing.Point(136, 168);
			this.udPaperLeftSpace.Maximum = new System.Decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 0});
			this.udPaperLeftSpace.Name = "udPaperLeftSpace";
			this.udPaperLeftSpace.Size = new System.Drawing.Size(144, 20);
			this.udPaperLeftSpace.TabIndex = 9;
			this.udPaperLeftSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udPaperTopSpace
			// 
			this.udPaperTopSpace.DecimalPlaces = 1;
			this.udPaperTopSpace.Enabled = false;
			this.udPaperTopSpace.Increment = new System.Decimal(new int[] {
																			  1,
																			  0,
																			  0,
																			  65536});
			this.udPaperTopSpace.Location = new System.Drawing.Point(136, 200);
			this.udPaperTopSpace.Maximum = new System.Decimal(new int[] {
																			0,
																			0,
																			0,
																			0});
			this.udPaperTopSpace.Name = "udPaperTopSpace";
			this.udPaperTopSpace.Size = new System.Drawing.Size(144, 20);
			this.udPaperTopSpace.TabIndex = 10;
			this.udPaperTopSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPaperLeftSpace
			// 
			this.lblPaperLeftSpace.Enabled = false;
			this.lblPaperLeftSpace.Location = new System.Drawing.Point(8, 168);
			this.lblPaperLeftSpace.Name = "lblPaperLeftSpace";
			this.lblPaperLeftSpace.Size = new System.Drawing.Size(120, 16);
			this.lblPaperLeftSpace.TabIndex = 164;
			this.lblPaperLeftSpace.Text = "Sayfa Sol Boşluğu";
			// 
			// lblPaperHeight
			// 
			this.lblPaperHeight.Location = new System.Drawing.Point(8, 104);
			this.lblPaperHeight.Name = "lblPaperHeight";
			this.lblPaperHeight.Size = new System.Drawing.Size(120, 16);
			this.lblPaperHeight.TabIndex = 160;
			this.lblPaperHeight.Text = "Sayfa Yüksekliği";
			// 
			// udPaperWidth
			// 
			this.udPaperWidth.DecimalPlaces = 1;
			this.udPaperWidth.Location = new System.Drawing.Point(136, 72);
			this.udPaperWidth.Maximum = new System.Decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 0});
			this.udPaperWidth.Name = "udPaperWidth";
			this.udPaperWidth.Size = new System.Drawing.Size(112, 20);
			this.udPaperWidth.TabIndex = 3;
			this.udPaperWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udPaperHeight
			// 
			this.udPaperHeight.DecimalPlaces = 1;
			this.udPaperHeight.Location = new System.Drawing.Point(136, 104);
			this.udPaperHeight.Maximum = new System.Decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
			this.udPaperHeight.Name = "udPaperHeight";
			this.udPaperHeight.Size = new System.Drawing.Size(112, 20);
			this.udPaperHeight.TabIndex = 5;
			this.udPaperHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPaperWidth
			// 
			this.lblPaperWidth.Location = new System.Drawing.Point(8, 72);
			this.lblPaperWidth.Name = "lblPaperWidth";
			this.lblPaperWidth.Size = new System.Drawing.Size(120, 16);
			this.lblPaperWidth.TabIndex = 159;
			this.lblPaperWidth.Text = "Sayfa Genişliği";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnClose);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 533);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(792, 40);
			this.pnlButtons.TabIndex = 1;
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnPreview,
																						  this.btnPrint,
																						  this.btnSeparator1,
																						  this.btnSaveToFile,
																						  this.btnLoadFromFile,
																						  this.btnSeparator2,
																						  this.btnConvertUnit});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(792, 28);
			this.tlbToolbar.TabIndex = 181;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnPreview
			// 
			this.btnPreview.ImageIndex = 11;
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Text = "Önizleme";
			this.btnPreview.ToolTipText = "Önizleme";
			// 
			// btnPrint
			// 
			this.btnPrint.ImageIndex = 9;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Text = "Yazdır";
			this.btnPrint.ToolTipText = "Yazdır";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Name = "btnSeparator1";
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnSaveToFile
			// 
			this.btnSaveToFile.ImageIndex = 13;
			this.btnSaveToFile.Name = "btnSaveToFile";
			this.btnSaveToFile.Text = "Dosyaya Kaydet";
			this.btnSaveToFile.ToolTipText = "Dosyaya Kaydet";
			// 
			// btnLoadFromFile
			// 
			this.btnLoadFromFile.ImageIndex = 12;
			this.btnLoadFromFile.Name = "btnLoadFromFile";
			this.btnLoadFromFile.Text = "Dosyadan Yükle";
			this.btnLoadFromFile.ToolTipText = "Dosyadan Yükle";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Name = "btnSeparator2";
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnConvertUnit
			// 
			this.btnConvertUnit.ImageIndex = 7;
			this.btnConvertUnit.Name = "btnConvertUnit";
			this.btnConvertUnit.Text = "Birim Dönüştür (Ctrl + B)";
			this.btnConvertUnit.ToolTipText = "Birim Dönüştür (Ctrl + B)";
			// 
			// fdFontDialog
			// 
			this.fdFontDialog.ShowColor = true;
			// 
			// fdOpen
			// 
			this.fdOpen.Filter = "XML Files|*.xml";
			// 
			// fdSave
			// 
			this.fdSave.Filter = "XML Files|*.xml";
			// 
			// CfrmBarcodePrintSettingInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(792, 573);
			this.Controls.Add(this.pnlClient);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.pnlButtons);
			this.MinimizeBox = false;
			this.Name = "CfrmBarcodePrintSettingInfo";
			this.Text = "Barkod Yazdırma Ayar Bilgisi";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)(this.udBarcodeWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udBarcodeHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udHorizontalSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udVerticalSpace)).EndInit();
			this.pnlClient.ResumeLayout(false);
			this.pnlClient.PerformLayout();
			this.pnlInfo.ResumeLayout(false);
			this.pnlSample.ResumeLayout(false);
			this.pnlSample.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udAmount)).EndInit();
			this.pnlSetting.ResumeLayout(false);
			this.pnlSetting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udStockPictureWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udLeftSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udTopSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperLeftSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperTopSpace)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udPaperHeight)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Texts are taken from CRegional.BarcodePrintSettingInfo by a running index, so the
		/// control order here must match the order of that array; inserting a control shifts every
		/// later entry.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage(); int i = 0;
			CCommon.SetObjectText(this, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblSettingNo, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblSettingName, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblPaperWidth, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblPaperHeight, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblOrientation, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblPaperLeftSpace, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblPaperTopSpace, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblSetting, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblBarcodeWidth, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblBarcodeHeight, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblLeftSpace, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblTopSpace, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblHorizontalSpace, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblVerticalSpace, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblBarcodeFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.btnBarcodeFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblStockInfoFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.btnStockInfoFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblStockPriceFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.btnStockPriceFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblStockPriceNameFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.btnStockPriceNameFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblStockPrice2Font, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.btnStockPrice2Font, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblStockPrice2NameFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.btnStockPrice2NameFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblCompanyNameFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.btnCompanyNameFont, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblUsedPrice, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblUsedPrice2, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowUpdateDate, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowStockName, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowSpecialCode, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowGroupName, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowColorName, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowSizeName, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowStockPrice, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowStockPriceName, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowStockPrice2, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowStockPrice2Name, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowCompanyName, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.chkShowStockPicture, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblStockPictureWidth, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblSample, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblBarcode, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblBarcodeType, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblUpdateDate, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblStockName, CRegional.BarcodePrintSettingInfo[i++]);
			// The sample stock name box also takes a localized text, replacing the designer's
			// placeholder name.
			CCommon.SetObjectText(this.txtStockName, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblSpecialCode, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblGroupNo, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblColorNo, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblSizeNo, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblStockPrice, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblStockPrice2, CRegional.BarcodePrintSettingInfo[i++]);
			CCommon.SetObjectText(this.lblAmount, CRegional.BarcodePrintSettingInfo[i++]);
			// The OK and cancel captions come from the shared button texts at index 0 and 1.
			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnClose, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// The row to edit is whichever row the caller's binding context points at.
			Row = ((DataRowView)this.BindingContext[Table].Current).Row;
			
			dsSetting = new DataSet("Setting");
			dsSetting.Tables.Add(CTableInfos.BarcodePrintSettings_Setting.CreateTable(ref dtSetting));
			// The stored XML is read without its schema into the table created just above, so only
			// the columns defined there are kept.
			CDataHelper.SetXmlData(dsSetting, (string)Row["Setting"], XmlReadMode.IgnoreSchema);
			CDataProcesses.SetDataSetNotNullValues(dsSetting);
			// Column defaults only apply to rows created later, here the AddNew branch below and
			// the empty-file case in the load handler, not to the row already read from XML.
			dtSetting.Columns["PaperWidth"].DefaultValue = 210;
			dtSetting.Columns["PaperHeight"].DefaultValue = 300;
			dtSetting.Columns["PaperLeftSpace"].DefaultValue = 10;
			dtSetting.Columns["PaperTopSpace"].DefaultValue = 5;
			dtSetting.Columns["Orientation"].DefaultValue = (byte)0;
			dtSetting.Columns["BarcodeWidth"].DefaultValue = 32;
			dtSetting.Columns["BarcodeHeight"].DefaultValue = 22;
			dtSetting.Columns["LeftSpace"].DefaultValue = 13;
			dtSetting.Columns["TopSpace"].DefaultValue = 7;
			dtSetting.Columns["HorizontalSpace"].DefaultValue = 3;
			dtSetting.Columns["VerticalSpace"].DefaultValue = 3;
			dtSetting.Columns["UsedPrice"].DefaultValue = (byte)3;
			dtSetting.Columns["UsedPrice2"].DefaultValue = (byte)3;
			dtSetting.Columns["BarcodeFont"].DefaultValue = CConverter.ToString(new Font("Microsoft Sans Serif", 8));
			dtSetting.Columns["BarcodeForeColor"].DefaultValue = Color.Black.ToArgb();
			// The stock info, price, price name and company name fonts reuse the barcode font
			// string, while the second price and its name default to the same size struck out.
			dtSetting.Columns["StockInfoFont"].DefaultValue = dtSetting.Columns["BarcodeFont"].DefaultValue;
			dtSetting.Columns["StockInfoForeColor"].DefaultValue = Color.Black.ToArgb();
			dtSetting.Columns["StockPriceFont"].DefaultValue = dtSetting.Columns["BarcodeFont"].DefaultValue;
			dtSetting.Columns["StockPriceForeColor"].DefaultValue = Color.Black.ToArgb();
			dtSetting.Columns["StockPriceNameFont"].DefaultValue = dtSetting.Columns["BarcodeFont"].DefaultValue;
			dtSetting.Columns["StockPriceNameForeColor"].DefaultValue = Color.Black.ToArgb();
			dtSetting.Columns["StockPrice2Font"].DefaultValue = CConverter.ToString(new Font("Microsoft Sans Serif", 8, FontStyle.Strikeout));
			dtSetting.Columns["StockPrice2ForeColor"].DefaultValue = Color.Black.ToArgb();
			dtSetting.Columns["StockPrice2NameFont"].DefaultValue = dtSetting.Columns["StockPrice2Font"].DefaultValue;
			dtSetting.Columns["StockPrice2NameForeColor"].DefaultValue = Color.Black.ToArgb();
			dtSetting.Columns["CompanyNameFont"].DefaultValue = dtSetting.Columns["BarcodeFont"].DefaultValue;
			dtSetting.Columns["CompanyNameForeColor"].DefaultValue = Color.Black.ToArgb();
			dtSetting.Columns["ShowUpdateDate"].DefaultValue = false;
			dtSetting.Columns["ShowStockName"].DefaultValue = true;
			dtSetting.Columns["ShowStockName2"].DefaultValue = false;
			dtSetting.Columns["ShowSpecialCode"].DefaultValue = false;
			dtSetting.Columns["ShowGroupName"].DefaultValue = false;
			dtSetting.Columns["ShowColorName"].DefaultValue = false;
			dtSetting.Columns["ShowSizeName"].DefaultValue = false;
			dtSetting.Columns["ShowStockPrice"].DefaultValue = true;
			dtSetting.Columns["ShowCompanyName"].DefaultValue = false;
			dtSetting.Columns["ShowStockPicture"].DefaultValue = false;
			dtSetting.Columns["StockPictureWidth"].DefaultValue = 10;
			
			// An empty or missing setting XML yields no rows, so a row filled from the defaults
			// above is added and committed with EndEdit.
			if(dtSetting.DefaultView.Count == 0)
			{
				drvSetting = dtSetting.DefaultView.AddNew();
				drvSetting.EndEdit();
			}
			else
			{
				drvSetting = (DataRowView)BindingContext[dtSetting].Current;
			}

			// Hooked only after the row exists, so creating the default row does not trigger a
			// refresh.
			dtSetting.ColumnChanged += new System.Data.DataColumnChangeEventHandler(Column_Changed);

			// The designer leaves several maxima at 0; they are raised here before the bindings
			// are made, and widths and heights get a minimum of 1.
			udPaperWidth.Maximum = int.MaxValue;
			udPaperWidth.Minimum = 1;
			udPaperHeight.Maximum = int.MaxValue;
			udPaperHeight.Minimum = 1;
			udPaperLeftSpace.Maximum = Decimal.MaxValue;
			udPaperTopSpace.Maximum = Decimal.MaxValue;
			udBarcodeWidth.Maximum = Decimal.MaxValue;
			udBarcodeWidth.Minimum = 1;
			udBarcodeHeight.Maximum = Decimal.MaxValue;
			udBarcodeHeight.Minimum = 1;
			udLeftSpace.Maximum = Decimal.MaxValue;
			udTopSpace.Maximum = Decimal.MaxValue;
			udHorizontalSpace.Maximum = Decimal.MaxValue;
			udVerticalSpace.Maximum = Decimal.MaxValue;
			
			cmbBarcodeType.DataSource = CDefinitions.BarcodeTypes;
			cmbGroupNo.DataSource = dtStockGroups;
			cmbGroupNo.ValueMember = "GroupNo";
			cmbGroupNo.DisplayMember = "GroupName";
			cmbColorNo.DataSource = dtColors;
			cmbColorNo.ValueMember = "ColorNo";
			cmbColorNo.DisplayMember = "ColorName";
			cmbSizeNo.DataSource = dtSizes;
			cmbSizeNo.ValueMember = "SizeNo";
			cmbSizeNo.DisplayMember = "SizeName";
			// Orientation and both price choices are bound by SelectedIndex to byte columns, so
			// the stored value is the position in these localized arrays.
			cmbOrientation.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.Orientations, CCommon.LanguageIndex);
			cmbUsedPrice.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.PriceTypes, CCommon.LanguageIndex);
			cmbUsedPrice2.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.PriceTypes, CCommon.LanguageIndex);
			
			// Number and name bind to the caller's Table, while every layout field binds to the
			// parsed setting table.
			CBinding.SetDataBinding(txtSettingNo, "Text", Table, "SettingNo");
			CBinding.SetDataBinding(txtSettingName, "Text", Table, "SettingName");
			CBinding.SetDataBinding(udPaperWidth, "Text", dtSetting, "PaperWidth");
			CBinding.SetDataBinding(udPaperHeight, "Text", dtSetting, "PaperHeight");
			CBinding.SetDataBinding(udPaperLeftSpace, "Text", dtSetting, "PaperLeftSpace");
			CBinding.SetDataBinding(udPaperTopSpace, "Text", dtSetting, "PaperTopSpace");
			CBinding.SetDataBinding(cmbOrientation, "SelectedIndex", dtSetting, "Orientation");
			CBinding.SetDataBinding(udBarcodeWidth, "Text", dtSetting, "BarcodeWidth");
			CBinding.SetDataBinding(udBarcodeHeight, "Text", dtSetting, "BarcodeHeight");
			CBinding.SetDataBinding(udLeftSpace, "Text", dtSetting, "LeftSpace");
			CBinding.SetDataBinding(udTopSpace, "Text", dtSetting, "TopSpace");
			CBinding.SetDataBinding(udHorizontalSpace, "Text", dtSetting, "HorizontalSpace");
			CBinding.SetDataBinding(udVerticalSpace, "Text", dtSetting, "VerticalSpace");
			CBinding.SetDataBinding(cmbUsedPrice, "SelectedIndex", dtSetting, "UsedPrice");
			CBinding.SetDataBinding(txtUsedPriceName, "Text", dtSetting, "UsedPriceName");
			CBinding.SetDataBinding(cmbUsedPrice2, "SelectedIndex", dtSetting, "UsedPrice2");
			CBinding.SetDataBinding(txtUsedPrice2Name, "Text", dtSetting, "UsedPrice2Name");
			CBinding.SetDataBinding(chkShowUpdateDate, "Checked", dtSetting, "ShowUpdateDate");
			CBinding.SetDataBinding(chkShowStockName, "Checked", dtSetting, "ShowStockName");
			CBinding.SetDataBinding(chkShowStockName2, "Checked", dtSetting, "ShowStockName2");
			CBinding.SetDataBinding(chkShowSpecialCode, "Checked", dtSetting, "ShowSpecialCode");
			CBinding.SetDataBinding(chkShowGroupName, "Checked", dtSetting, "ShowGroupName");
			CBinding.SetDataBinding(chkShowColorName, "Checked", dtSetting, "ShowColorName");
			CBinding.SetDataBinding(chkShowSizeName, "Checked", dtSetting, "ShowSizeName");
			CBinding.SetDataBinding(chkShowStockPrice, "Checked", dtSetting, "ShowStockPrice");
			CBinding.SetDataBinding(chkShowStockPriceName, "Checked", dtSetting, "ShowStockPriceName");
			CBinding.SetDataBinding(chkShowStockPrice2, "Checked", dtSetting, "ShowStockPrice2");
			CBinding.SetDataBinding(chkShowStockPrice2Name, "Checked", dtSetting, "ShowStockPrice2Name");
			CBinding.SetDataBinding(chkShowCompanyName, "Checked", dtSetting, "ShowCompanyName");
			CBinding.SetDataBinding(chkShowStockPicture, "Checked", dtSetting, "ShowStockPicture");
			CBinding.SetDataBinding(udStockPictureWidth, "Text", dtSetting, "StockPictureWidth");
			
			// The printer shares the application-wide barcode control, which SetDefaultBarcode
			// also reconfigures.
			this.BarcodePrinter = new CBarcodePrinter(CCommon.bcBarcodeControl, new CBarcodePrintInfo());
			// The default barcode is applied again now that the printer exists, filling the sample
			// barcode boxes for the selected type.
			SetDefaultBarcode();
			this.pdDocument = new PrintDocument();
			pdDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.pdDocument_BeginPrint);
			pdDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdDocument_PrintPage);
			pdDocument.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.pdDocument_EndPrint);
			// The first refresh is made by hand because no column has changed yet.
			CBarcodeProcesses.SetPrintInfo(ref BarcodePrinter.PrintInfo, drvSetting.Row);
			SetBarcodePrintInfoToView();
		}
		
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			Table.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(Column_Changed);
			
			// On OK the edited Row, with its Setting XML already written by btnOk_Click, is saved
			// with a callback that assigns a new counter number; otherwise the pending edit on
			// Table is cancelled, discarding the name typed into the bound box.
			if (DialogResult == DialogResult.OK)
				CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[]{Row, CCounterNumberType.BarcodePrintSettings}, true);
			else
				this.BindingContext[Table].CancelCurrentEdit();
		}		
		
		#region User Functions

		/// <summary>
		/// Validates the name before accepting: an empty name or one already used by another row
		/// (its own RowID is excluded from the search) shows a warning and keeps the dialog open.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty((string)Row["SettingName"]))
			{
				MessageBox.Show(this, CRegional.BarcodePrintSettingInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtSettingName.Focus();
				return;
			}
			
			if (CDataSearch.Search(CTableInfos.BarcodePrintSettings, "SettingName", Row["SettingName"], (int)Row["RowID"]))
			{
				MessageBox.Show(this, CRegional.BarcodePrintSettingInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtSettingName.Focus();
				return;
			}
			
			// The setting DataSet must be serialized into Row before Close, since OnClosed saves
			// Row as it stands.
			Row["Setting"] = CDataHelper.GetStringXmlData(dsSetting, XmlWriteMode.IgnoreSchema);
			DialogResult = DialogResult.OK;
			Close();
		}
		
		private void btnClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Called by ADO.NET on any setting column edit and directly with null arguments to force a
		/// refresh; skipped while Suspend is set, before the printer exists or when the setting
		/// table has no row.
		/// </summary>
		private void Column_Changed(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if (!Suspend && BarcodePrinter != null && dtSetting.DefaultView.Count > 0)
			{
				CBarcodeProcesses.SetPrintInfo(ref BarcodePrinter.PrintInfo, drvSetting.Row);
				SetBarcodePrintInfoToView();
			}
		}

		/// <summary>
		/// Each font button shows its font and colour as a live sample, then the page size is
		/// converted from millimetres to pixels for the PrintDocument before the preview is
		/// rebuilt.
		/// </summary>
		private void SetBarcodePrintInfoToView()
		{
			btnBarcodeFont.Font = this.BarcodePrinter.PrintInfo.BarcodeFont;
			btnBarcodeFont.ForeColor = this.BarcodePrinter.PrintInfo.BarcodeForeColor.ToColor();

			btnStockInfoFont.Font = this.BarcodePrinter.PrintInfo.StockInfoFont;
			btnStockInfoFont.ForeColor = this.BarcodePrinter.PrintInfo.StockInfoForeColor.ToColor();

			btnStockPriceFont.Font = this.BarcodePrinter.PrintInfo.StockPriceFont;
			btnStockPriceFont.ForeColor = this.BarcodePrinter.PrintInfo.StockPriceForeColor.ToColor();

			btnStockPriceNameFont.Font = this.BarcodePrinter.PrintInfo.StockPriceNameFont;
			btnStockPriceNameFont.ForeColor = this.BarcodePrinter.PrintInfo.StockPriceNameForeColor.ToColor();

			btnStockPrice2Font.Font = this.BarcodePrinter.PrintInfo.StockPrice2Font;
			btnStockPrice2Font.ForeColor = this.BarcodePrinter.PrintInfo.StockPrice2ForeColor.ToColor();

			btnStockPrice2NameFont.Font = this.BarcodePrinter.PrintInfo.StockPrice2NameFont;
			btnStockPrice2NameFont.ForeColor = this.BarcodePrinter.PrintInfo.StockPrice2NameForeColor.ToColor();

			btnCompanyNameFont.Font = this.BarcodePrinter.PrintInfo.CompanyNameFont;
			btnCompanyNameFont.ForeColor = this.BarcodePrinter.PrintInfo.CompanyNameForeColor.ToColor();
			
			CCommon.SetPrintDocumentPageSettings(pdDocument, CCommon.MillimeterToPixel(this.BarcodePrinter.PrintInfo.PaperWidth), CCommon.MillimeterToPixel(this.BarcodePrinter.PrintInfo.PaperHeight), this.BarcodePrinter.PrintInfo.Orientation);
			RePreview();
		}

		/// <summary>
		/// Puts the drawing cursor back on the first card and first item so each run starts from
		/// the beginning.
		/// </summary>
		private void ZeroPrintValues()
		{
			StockCardIndex = 0;
			ItemIndex = 0;
		}

		/// <summary>
		/// Builds a one-card list from the sample panel: the barcode data is the main text followed
		/// by the add-on text, the type is the combo index plus one, both prices go through
		/// CConverter.ToDecimal, and udAmount sets how many labels are drawn.
		/// </summary>
		private void PrepareDataForPrint()
		{
			ZeroPrintValues();
			StockCardInfo = new System.Collections.ArrayList();

			StockCardInfo.Add(new CStockCardInfo(
				this.txtBarcode.Text + this.txtBarcodeAddOn.Text,
				(BarcodeType)(this.cmbBarcodeType.SelectedIndex + 1),
				this.txtStockName.Text,
				this.txtStockName2.Text,
				this.txtSpecialCode.Text,
				this.cmbGroupNo.Text,
				this.cmbColorNo.Text,
				this.cmbSizeNo.Text,
				CConverter.ToDecimal(this.txtStockPrice.Text),
				CConverter.ToDecimal(this.txtStockPrice2.Text),
				CCommon.TLCode,
				CCommon.TLCode,
				(int)this.udAmount.Value,
				this.dtpUpdateDate.Value,
				""));
		}
		
		/// <summary>
		/// Dispatches toolbar actions; also called from the Ctrl+B key handler with the convert
		/// unit button.
		/// </summary>
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == this.btnSaveToFile)
			{
				fdSave.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
				if (fdSave.ShowDialog(this) == DialogResult.OK)
				{
					// Writes the current setting DataSet to the chosen file; a write error is only
					// shown, and the setting is left unchanged.
					try { dsSetting.WriteXml(fdSave.FileName); }
					catch(Exception Ex) { CExceptionWindowsHelper.Show(Ex); }
				}
			}
			else if (Button == this.btnLoadFromFile)
			{
				fdOpen.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
				if (fdOpen.ShowDialog(this) == DialogResult.OK)
				{
					// A copy of the current setting is kept so a failed load can be rolled back.
					DataSet Backup = dsSetting.Copy();
					try
					{
						// The row view is cleared while rows are replaced; the check-box handlers
						// test it for null before writing to it.
						drvSetting = null;
						CDataProcesses.ClearRows(dtSetting);
						dsSetting.ReadXml(fdOpen.FileName);
						
						// A file without a setting row triggers a warning and a fresh row built
						// from the column defaults; otherwise the first row becomes the edited
						// one.
						if(dtSetting.DefaultView.Count == 0)
						{
							MessageBox.Show(this, CRegional.BarcodePrintSettingInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							drvSetting = dtSetting.DefaultView.AddNew();
							drvSetting.EndEdit();
						}
						else
						{
							drvSetting = dtSetting.DefaultView[0];
						}
						
						Column_Changed(null, null);
					}
					catch(Exception Ex)
					{
						// Rollback: the partly loaded rows are cleared, the backup is merged back,
						// its first row is selected and the view refreshed before the error is
						// shown.
						CDataProcesses.ClearRows(dtSetting);
						dsSetting.Merge(Backup);
						drvSetting = dtSetting.DefaultView[0];
						Column_Changed(null, null);
						CExceptionWindowsHelper.Show(Ex);
					}
				}
			}
			else if (Button == this.btnConvertUnit)
			{
				float value = 0;
				NumericUpDown control = null;

				// Only a control whose exact type is NumericUpDown counts; with none, the
				// converter opens with 0 and is told there is no field to write back.
				if (this.ActiveControl.GetType() == typeof(NumericUpDown))
				{
					control = (NumericUpDown)this.ActiveControl;
					value = (float)control.Value;
				}
				
				using (CfrmConvertUnit f = new CfrmConvertUnit(value, control != null))
				if (f.ShowDialog(this) == DialogResult.OK)
				if (control != null)
					control.Value = (decimal)f.Value;
			}
			else if (Button == this.btnPreview)
			{
				// The preview dialog uses the shared document with ToPrinter off, and is disposed
				// even if showing it fails.
				ToPrinter = false;
				PrintPreviewDialog	f = new PrintPreviewDialog();
				f.Document = this.pdDocument;
				f.FindForm().Icon = this.Icon;
				f.FindForm().WindowState = FormWindowState.Maximized;

				try{ CCommon.ShowPrintPreview(f, this); }
				catch (Exception Ex) { CExceptionWindowsHelper.Show(Ex); }
				finally{ f.Dispose(); }
			}
			else if (Button == this.btnPrint)
			{
				// ToPrinter is raised before the print dialog, so the run started by Print draws
				// in printer mode.
				ToPrinter = true;
				PrintDialog	f = new PrintDialog();
				f.Document = this.pdDocument;
				// On Mono the in-form preview leaves its preview controller on the document (also
				// while the print dialog is open), so the print goes through a printer controller.
				if (f.ShowDialog(this) == DialogResult.OK) 
					try { this.pdDocument.PrintController = new StandardPrintController(); this.pdDocument.Print(); }
					catch (Exception Ex) { CExceptionWindowsHelper.Show(Ex); }
				// The print dialog is disposed whether or not the user confirmed or printing
				// failed.
				f.Dispose();
			}
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		#region Print Event Functions
		/// <summary>
		/// Runs at the start of every preview regeneration and every print, so the card always
		/// reflects the sample panel's current values.
		/// </summary>
		public void pdDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			PrepareDataForPrint();
		}

		private void pdDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// The page's printable margin offsets are applied through the print info's paper
			// spaces before drawing.
			CCommon.SetPaperSpaces(e.Graphics, ref this.BarcodePrinter.PrintInfo.PaperLeftSpace, ref this.BarcodePrinter.PrintInfo.PaperTopSpace);
			// DrawBarcode returns whether labels remain, which asks the framework for another
			// page; the index arguments carry progress between pages.
			e.HasMorePages = this.BarcodePrinter.DrawBarcode(StockCardInfo, e.Graphics, e.PageBounds, ref StockCardIndex, ref ItemIndex, this.ToPrinter);
		}

		public void pdDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// After a run the card list is emptied and ToPrinter restored to true; RePreview
			// lowers it again for the next preview.
			StockCardInfo.Clear();
			ToPrinter = true;
		}
		#endregion

		#region Preview Functions

		/// <summary>
		/// Assigning the document the first time starts the preview; later calls invalidate it so
		/// the control re-runs the print events.
		/// </summary>
		private void RePreview()
		{
			ToPrinter = false;
			
			if (this.ppcPrintPreviewControl.Document == null)
				this.ppcPrintPreviewControl.Document = this.pdDocument;
			else
				this.ppcPrintPreviewControl.InvalidatePreview();
		}
		
		private void SetDefaultBarcode()
		{
			// No barcode type is selected yet, for example while the list has no data source, so
			// nothing is changed.
			if (cmbBarcodeType.SelectedIndex == -1)
				return;

			// Index 0 maps to enum value 1; for example index 2 selects (BarcodeType)3 on the
			// shared control.
			CCommon.bcBarcodeControl.BarcodeType = (BarcodeType)(cmbBarcodeType.SelectedIndex + 1);

			CCommon.bcBarcodeControl.UseDefaultData();
			CCommon.bcBarcodeControl.UseDefaultAddOnData();

			// Writing the boxes raises their TextChanged handlers, which rebuild the preview.
			txtBarcode.Text = CCommon.bcBarcodeControl.Data;
			txtBarcodeAddOn.Text = CCommon.bcBarcodeControl.AddOnData;
		}

		/// <summary>
		/// Opens the paper chooser with the current size; the width and height columns are cast to
		/// float, which matches how the setting table stores them.
		/// </summary>
		private void btnChoosePaperWidth_Click(object sender, System.EventArgs e)
		{
			using (CfrmChoosePaper f = new CfrmChoosePaper(this.pdDocument, (float)this.drvSetting["PaperWidth"], (float)this.drvSetting["PaperHeight"]))
			if (f.ShowDialog(this) == DialogResult.OK)
			{
				// Both controls and both columns are updated under Suspend so no refresh sees a
				// new width with the old height; one refresh follows.
				Suspend = true;
				this.udPaperWidth.Value = (decimal)f.PaperWidth;
				this.udPaperHeight.Value = (decimal)f.PaperHeight;
				this.drvSetting["PaperWidth"] = f.PaperWidth;
				this.drvSetting["PaperHeight"] = f.PaperHeight;
				Suspend = false;
				Column_Changed(null, null);
			}
		}
		
		/// <summary>
		/// Height uses the same chooser, which returns width and height together.
		/// </summary>
		private void btnChoosePaperHeight_Click(object sender, System.EventArgs e)
		{
			btnChoosePaperWidth_Click(null, null);
		}
		#endregion

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown (e);
			
			// Only Ctrl+B with no other modifier opens the unit converter.
			if (e.Modifiers == Keys.Control)
			if (e.KeyCode == Keys.B)
				ToolbarButtonClick(btnConvertUnit);
		}

		/// <summary>
		/// Loads the dialog from the row's font string and ARGB colour; on OK both are written back
		/// under Suspend and one refresh is forced, so the print info sees the pair together.
		/// </summary>
		private void ShowFontDialog(string FontField, string ColorField)
		{
			fdFontDialog.Font = CConverter.ToFont((string)drvSetting[FontField]);
			fdFontDialog.Color = Color.FromArgb((int)drvSetting[ColorField]);
			
			if (fdFontDialog.ShowDialog(this) == DialogResult.OK)
			{
				Suspend = true;
				drvSetting[FontField] = CConverter.ToString(fdFontDialog.Font);
				drvSetting[ColorField] = fdFontDialog.Color.ToArgb();
				Suspend = false;
				Column_Changed(null, null);
			}
		}

		private void btnBarcodeFont_Click(object sender, EventArgs e)
		{
			ShowFontDialog("BarcodeFont", "BarcodeForeColor");
		}

		private void btnStockInfoFont_Click(object sender, EventArgs e)
		{
			ShowFontDialog("StockInfoFont", "StockInfoForeColor");
		}

		private void btnStockPriceFont_Click(object sender, EventArgs e)
		{
			ShowFontDialog("StockPriceFont", "StockPriceForeColor");
		}

		private void btnStockPriceNameFont_Click(object sender, EventArgs e)
		{
			ShowFontDialog("StockPriceNameFont", "StockPriceNameForeColor");
		}

		private void btnStockPrice2Font_Click(object sender, EventArgs e)
		{
			ShowFontDialog("StockPrice2Font", "StockPrice2ForeColor");
		}

		private void btnStockPrice2NameFont_Click(object sender, EventArgs e)
		{
			ShowFontDialog("StockPrice2NameFont", "StockPrice2NameForeColor");
		}

		private void btnCompanyNameFont_Click(object sender, EventArgs e)
		{
			ShowFontDialog("CompanyNameFont", "CompanyNameForeColor");
		}

		private void cmbBarcodeType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetDefaultBarcode();
			RePreview();
		}
		
		/// <summary>
		/// Special code and group name exclude each other: checking one unchecks the other and
		/// writes that value straight into the row; unchecking changes nothing, so the reentrant
		/// handler call does nothing.
		/// </summary>
		private void chkShowSpecialCode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkShowSpecialCode.Checked)
			{
				chkShowGroupName.Checked = !chkShowSpecialCode.Checked;
				
				if (drvSetting != null)
					drvSetting["ShowGroupName"] = chkShowGroupName.Checked;
			}
		}
		
		private void chkShowGroupName_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkShowGroupName.Checked)
			{
				chkShowSpecialCode.Checked = !chkShowGroupName.Checked;

				if (drvSetting != null)
					drvSetting["ShowSpecialCode"] = chkShowSpecialCode.Checked;
			}
		}
		#endregion

		/// <summary>
		/// Shared handler for the sample fields, so any edit to the sample card redraws the
		/// preview.
		/// </summary>
		private void Control_Changed(object sender, System.EventArgs e)
		{
			RePreview();
		}
	}
}
