/*
 * Compares product stock between two branches. The user picks a source and a target branch and
 * depot, a product filter and a criterion, and List shows the target products that meet the
 * criterion and still have positive stock at the source. Picking a branch reopens that side's own
 * connection and reloads its depot list, where DepotNo -1 means all depots. btnList_Click loads
 * source amounts, then target amounts through FillTargetStockCards, filters the target view by the
 * criterion, and joins the two tables on Barcode to fill SourceAmount. Both connections are closed
 * when the form closes.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework.Windows.DataGrid;
using Framework.Windows.PictureBox;
using Framework.Windows.PictureBox.Menu;
using Framework.License;
using Framework.Utils;
using Framework.Data;
using Framework.Globalization;
using Framework.Sms.SmsExplorer;
using Framework.Data.Sql;
using Framework.Win32;
using Framework.Windows;
using Framework.Windows.DevExpress;


namespace QuickShop
{
	/// <summary>
	/// Modal form built on CfrmBaseForm; the grid is always bound to dtTargetStockCards, and each
	/// listing rebuilds that table.
	/// </summary>
	public class CfrmBranchStockCardAmountControl: CfrmBaseForm
	{
		private Panel pnlFilter;
		private Label lblFilter;
		public Button btnFilter;
		private Panel pnlButtons;
		public Button btnClose;
		private DataGridEx dgDataGrid;
		private Panel pnlInfo;
		private Label lblInfo;
		private Label lblInfoImage;
		public ComboBox cmbTargetBranchNo;
		public System.Windows.Forms.Label lblTargetBranchNo;
		public ComboBox cmbTargetDepotNo;
		public System.Windows.Forms.Label lblTargetDepotNo;
		public ComboBox cmbSourceDepotNo;
		public System.Windows.Forms.Label lblSourceDepotNo;
		public ComboBox cmbSourceBranchNo;
		public System.Windows.Forms.Label lblSourceBranchNo;
		public Button btnList;
		private ToolTip ttToolTip;
		private StatusBar stbStatus;
		private Panel pnlSplitter;
		public ComboBox cmbCompareType;
		public ComboBox cmbCompareField;
		private TextBox txtAmount;
		private Panel pnlBranches;
		private Panel pnlCriteria;
		public System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.Label lblCriteria;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// SourceConnection and TargetConnection are opened against the selected branch by the
		/// branch combo handlers, so each side's queries run on its own branch's database.
		/// </summary>
		private OleDbConnection SourceConnection = CCommon.CreateConnection();
		private OleDbConnection TargetConnection = CCommon.CreateConnection();
		/// <summary>
		/// One adapter is shared by both sides' LoadDepots calls and passed by ref, so a depot load
		/// for one side replaces the adapter used by the other.
		/// </summary>
		private OleDbDataAdapter daDepots;
		private DataTable dtSourceDepots;
		private DataTable dtTargetDepots;
		private OleDbDataAdapter daSourceStockCards;
		private DataTable dtSourceStockCards;
		private OleDbDataAdapter daTargetStockCards;
		private DataTable dtTargetStockCards;
		/// <summary>
		/// Each combo gets its own copy of the branch table because two combos bound to the same
		/// DataTable share a CurrencyManager, and picking a branch in one would move the other.
		/// </summary>
		private DataTable dtSourceBranches = CCommon.dtBranches.Copy();
		private DataTable dtTargetBranches = CCommon.dtBranches.Copy();
		/// <summary>
		/// Holds the user's product filter; it is joined only into the source query, while the
		/// target query runs unfiltered and relies on the barcode join to narrow it.
		/// </summary>
		private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.StockCards);

		/// <summary>
		/// The order must match CCompareType, because btnList_Click casts the selected index to
		/// that type and uses it to index CDataSearch.CompareTypeOperator.
		/// </summary>
		public static string[] AmountCompareTypes = new string[] {CRegional.BranchStockCardAmountControl_Messages[0][CCommon.LanguageIndex],
																  CRegional.BranchStockCardAmountControl_Messages[1][CCommon.LanguageIndex],
																  CRegional.BranchStockCardAmountControl_Messages[2][CCommon.LanguageIndex],
																  CRegional.BranchStockCardAmountControl_Messages[3][CCommon.LanguageIndex],
																  CRegional.BranchStockCardAmountControl_Messages[4][CCommon.LanguageIndex],
																  CRegional.BranchStockCardAmountControl_Messages[5][CCommon.LanguageIndex]};
		/// <summary>
		/// The order must match CAmountCompareField, since the selected index is cast straight to
		/// that enum.
		/// </summary>
		public static string[] AmountCompareFields = new string[] {CRegional.BranchStockCardAmountControl_Messages[6][CCommon.LanguageIndex],
																   CRegional.BranchStockCardAmountControl_Messages[7][CCommon.LanguageIndex],
																   CRegional.BranchStockCardAmountControl_Messages[8][CCommon.LanguageIndex]};
		/// <summary>
		/// Each value equals an index in cmbCompareField; Amount compares against the number typed
		/// in txtAmount rather than a column.
		/// </summary>
		private enum CAmountCompareField: int
		{
			MinimumAmount = 0,
			MaximumAmount = 1,
			Amount = 2,
		}

		/// <summary>
		/// OnCreateForm must run after InitializeComponent, because it binds data to the controls
		/// created there.
		/// </summary>
		public CfrmBranchStockCardAmountControl()
		{
			InitializeComponent();
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmBranchStockCardAmountControl));
			this.pnlFilter = new System.Windows.Forms.Panel();
			this.lblFilter = new System.Windows.Forms.Label();
			this.btnFilter = new System.Windows.Forms.Button();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnList = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.pnlBranches = new System.Windows.Forms.Panel();
			this.cmbSourceDepotNo = new System.Windows.Forms.ComboBox();
			this.lblSourceDepotNo = new System.Windows.Forms.Label();
			this.cmbSourceBranchNo = new System.Windows.Forms.ComboBox();
			this.lblSourceBranchNo = new System.Windows.Forms.Label();
			this.cmbTargetDepotNo = new System.Windows.Forms.ComboBox();
			this.lblTargetDepotNo = new System.Windows.Forms.Label();
			this.cmbTargetBranchNo = new System.Windows.Forms.ComboBox();
			this.lblTargetBranchNo = new System.Windows.Forms.Label();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblInfoImage = new System.Windows.Forms.Label();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.lblAmount = new System.Windows.Forms.Label();
			this.cmbCompareType = new System.Windows.Forms.ComboBox();
			this.cmbCompareField = new System.Windows.Forms.ComboBox();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.pnlCriteria = new System.Windows.Forms.Panel();
			this.lblCriteria = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.pnlBranches.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			this.pnlCriteria.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlFilter
			// 
			this.pnlFilter.Controls.Add(this.lblFilter);
			this.pnlFilter.Controls.Add(this.btnFilter);
			this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFilter.Location = new System.Drawing.Point(0, 136);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(696, 40);
			this.pnlFilter.TabIndex = 2;
			// 
			// lblFilter
			// 
			this.lblFilter.BackColor = System.Drawing.Color.White;
			this.lblFilter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFilter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFilter.Location = new System.Drawing.Point(72, 0);
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.Size = new System.Drawing.Size(624, 40);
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
			// dgDataGrid
			// 
			this.dgDataGrid.CaptionVisible = false;
			this.dgDataGrid.DataMember = "";
			this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDataGrid.FlatMode = true;
			this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 232);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(696, 275);
			this.dgDataGrid.TabIndex = 3;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnList);
			this.pnlButtons.Controls.Add(this.btnClose);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 507);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(696, 40);
			this.pnlButtons.TabIndex = 4;
			// 
			// btnList
			// 
			this.btnList.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnList.Location = new System.Drawing.Point(536, 8);
			this.btnList.Name = "btnList";
			this.btnList.Size = new System.Drawing.Size(72, 24);
			this.btnList.TabIndex = 0;
			this.btnList.Text = "&Listele";
			this.btnList.Click += new System.EventHandler(this.btnList_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(616, 8);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlBranches
			// 
			this.pnlBranches.Controls.Add(this.cmbSourceDepotNo);
			this.pnlBranches.Controls.Add(this.lblSourceDepotNo);
			this.pnlBranches.Controls.Add(this.cmbSourceBranchNo);
			this.pnlBranches.Controls.Add(this.lblSourceBranchNo);
			this.pnlBranches.Controls.Add(this.cmbTargetDepotNo);
			this.pnlBranches.Controls.Add(this.lblTargetDepotNo);
			this.pnlBranches.Controls.Add(this.cmbTargetBranchNo);
			this.pnlBranches.Controls.Add(this.lblTargetBranchNo);
			this.pnlBranches.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBranches.Location = new System.Drawing.Point(0, 48);
			this.pnlBranches.Name = "pnlBranches";
			this.pnlBranches.Size = new System.Drawing.Size(696, 72);
			this.pnlBranches.TabIndex = 1;
			// 
			// cmbSourceDepotNo
			// 
			this.cmbSourceDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSourceDepotNo.Location = new System.Drawing.Point(160, 40);
			this.cmbSourceDepotNo.Name = "cmbSourceDepotNo";
			this.cmbSourceDepotNo.Size = new System.Drawing.Size(168, 21);
			this.cmbSourceDepotNo.TabIndex = 1;
			// 
			// lblSourceDepotNo
			// 
			this.lblSourceDepotNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSourceDepotNo.Location = new System.Drawing.Point(8, 40);
			this.lblSourceDepotNo.Name = "lblSourceDepotNo";
			this.lblSourceDepotNo.Size = new System.Drawing.Size(144, 16);
			this.lblSourceDepotNo.TabIndex = 43;
			this.lblSourceDepotNo.Text = "Kaynak Depo / Mağaza";
			// 
			// cmbSourceBranchNo
			// 
			this.cmbSourceBranchNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSourceBranchNo.Location = new System.Drawing.Point(160, 8);
			this.cmbSourceBranchNo.Name = "cmbSourceBranchNo";
			this.cmbSourceBranchNo.Size = new System.Drawing.Size(168, 21);
			this.cmbSourceBranchNo.TabIndex = 0;
			this.cmbSourceBranchNo.SelectedValueChanged += new System.EventHandler(this.cmbSourceBranchNo_SelectedValueChanged);
			// 
			// lblSourceBranchNo
			// 
			this.lblSourceBranchNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSourceBranchNo.Location = new System.Drawing.Point(8, 8);
			this.lblSourceBranchNo.Name = "lblSourceBranchNo";
			this.lblSourceBranchNo.Size = new System.Drawing.Size(144, 16);
			this.lblSourceBranchNo.TabIndex = 41;
			this.lblSourceBranchNo.Text = "Kaynak Şube / Firma";
			// 
			// cmbTargetDepotNo
			// 
			this.cmbTargetDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTargetDepotNo.Location = new System.Drawing.Point(520, 40);
			this.cmbTargetDepotNo.Name = "cmbTargetDepotNo";
			this.cmbTargetDepotNo.Size = new System.Drawing.Size(168, 21);
			this.cmbTargetDepotNo.TabIndex = 3;
			// 
			// lblTargetDepotNo
			// 
			this.lblTargetDepotNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTargetDepotNo.Location = new System.Drawing.Point(336, 40);
			this.lblTargetDepotNo.Name = "lblTargetDepotNo";
			this.lblTargetDepotNo.Size = new System.Drawing.Size(176, 16);
			this.lblTargetDepotNo.TabIndex = 39;
			this.lblTargetDepotNo.Text = "Kontrol Edilecek Depo / Mağaza";
			// 
			// cmbTargetBranchNo
			// 
			this.cmbTargetBranchNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTargetBranchNo.Location = new System.Drawing.Point(520, 8);
			this.cmbTargetBranchNo.Name = "cmbTargetBranchNo";
			this.cmbTargetBranchNo.Size = new System.Drawing.Size(168, 21);
			this.cmbTargetBranchNo.TabIndex = 2;
			this.cmbTargetBranchNo.SelectedValueChanged += new System.EventHandler(this.cmbTargetBranchNo_SelectedValueChanged);
			// 
			// lblTargetBranchNo
			// 
			this.lblTargetBranchNo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblTargetBranchNo.Location = new System.Drawing.Point(336, 8);
			this.lblTargetBranchNo.Name = "lblTargetBranchNo";
			this.lblTargetBranchNo.Size = new System.Drawing.Size(176, 16);
			this.lblTargetBranchNo.TabIndex = 35;
			this.lblTargetBranchNo.Text = "Kontrol Edilecek Şube / Firma";
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.lblInfo);
			this.pnlInfo.Controls.Add(this.lblInfoImage);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(696, 48);
			this.pnlInfo.TabIndex = 0;
			// 
			// lblInfo
			// 
			this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblInfo.Location = new System.Drawing.Point(40, 0);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(656, 48);
			this.lblInfo.TabIndex = 33;
			this.lblInfo.Text = resources.GetString("lblInfo.Text");
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInfoImage
			// 
			this.lblInfoImage.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblInfoImage.Image = ((System.Drawing.Image)(resources.GetObject("lblInfoImage.Image")));
			this.lblInfoImage.Location = new System.Drawing.Point(0, 0);
			this.lblInfoImage.Name = "lblInfoImage";
			this.lblInfoImage.Size = new System.Drawing.Size(40, 48);
			this.lblInfoImage.TabIndex = 35;
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 551);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(696, 22);
			this.stbStatus.TabIndex = 14;
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 547);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(696, 4);
			this.pnlSplitter.TabIndex = 15;
			// 
			// lblAmount
			// 
			this.lblAmount.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAmount.Location = new System.Drawing.Point(8, 24);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(56, 16);
			this.lblAmount.TabIndex = 47;
			this.lblAmount.Text = "Miktarı";
			// 
			// cmbCompareType
			// 
			this.cmbCompareType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCompareType.Location = new System.Drawing.Point(72, 24);
			this.cmbCompareType.Name = "cmbCompareType";
			this.cmbCompareType.Size = new System.Drawing.Size(136, 21);
			this.cmbCompareType.TabIndex = 0;
			// 
			// cmbCompareField
			// 
			this.cmbCompareField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCompareField.Location = new System.Drawing.Point(216, 24);
			this.cmbCompareField.Name = "cmbCompareField";
			this.cmbCompareField.Size = new System.Drawing.Size(160, 21);
			this.cmbCompareField.TabIndex = 1;
			this.cmbCompareField.SelectedIndexChanged += new System.EventHandler(this.cmbCompareField_SelectedIndexChanged);
			// 
			// txtAmount
			// 
			this.txtAmount.Location = new System.Drawing.Point(384, 24);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(72, 20);
			this.txtAmount.TabIndex = 2;
			this.txtAmount.Text = "0";
			this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount.Validated += new System.EventHandler(this.txtAmount_Validated);
			// 
			// pnlCriteria
			// 
			this.pnlCriteria.Controls.Add(this.lblCriteria);
			this.pnlCriteria.Controls.Add(this.lblAmount);
			this.pnlCriteria.Controls.Add(this.cmbCompareField);
			this.pnlCriteria.Controls.Add(this.cmbCompareType);
			this.pnlCriteria.Controls.Add(this.txtAmount);
			this.pnlCriteria.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCriteria.Location = new System.Drawing.Point(0, 176);
			this.pnlCriteria.Name = "pnlCriteria";
			this.pnlCriteria.Size = new System.Drawing.Size(696, 56);
			this.pnlCriteria.TabIndex = 3;
			// 
			// lblCriteria
			// 
			this.lblCriteria.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblCriteria.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblCriteria.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblCriteria.ForeColor = System.Drawing.Color.White;
			this.lblCriteria.Location = new System.Drawing.Point(0, 0);
			this.lblCriteria.Name = "lblCriteria";
			this.lblCriteria.Size = new System.Drawing.Size(696, 16);
			this.lblCriteria.TabIndex = 332;
			this.lblCriteria.Text = "Kontrol Kriteri";
			this.lblCriteria.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(0, 120);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(696, 16);
			this.label1.TabIndex = 333;
			this.label1.Text = "Kontrol Edilecek Ürün Filtresi";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CfrmBranchStockCardAmountControl
			// 
			this.AcceptButton = this.btnList;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(696, 573);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlCriteria);
			this.Controls.Add(this.pnlFilter);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pnlBranches);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(704, 440);
			this.Name = "CfrmBranchStockCardAmountControl";
			this.Text = "Şube / Firma Ürün Miktar Kontrolü";
			this.pnlFilter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.pnlBranches.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.pnlCriteria.ResumeLayout(false);
			this.pnlCriteria.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Texts are taken from CRegional.BranchStockCardAmountControl in fixed order, indexes 0 to
		/// 8, so adding a control here means changing that array in the same order.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			int i = 0;
			CCommon.SetObjectText(this, CRegional.BranchStockCardAmountControl[i++]);
			CCommon.SetObjectText(lblInfo, CRegional.BranchStockCardAmountControl[i++]);
			CCommon.SetObjectText(lblSourceBranchNo, CRegional.BranchStockCardAmountControl[i++]);
			CCommon.SetObjectText(lblSourceDepotNo, CRegional.BranchStockCardAmountControl[i++]);
			CCommon.SetObjectText(lblTargetBranchNo, CRegional.BranchStockCardAmountControl[i++]);
			CCommon.SetObjectText(lblTargetDepotNo, CRegional.BranchStockCardAmountControl[i++]);
			CCommon.SetObjectText(btnFilter, CRegional.BranchStockCardAmountControl[i++]);
			CCommon.SetObjectText(lblAmount, CRegional.BranchStockCardAmountControl[i++]);
			CCommon.SetObjectText(btnList, CRegional.BranchStockCardAmountControl[i++]);
			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[3]);
		}

		/// <summary>
		/// Shown modal over the main form and disposed once the dialog returns.
		/// </summary>
		public static void Show()
		{
			using (CfrmBranchStockCardAmountControl fForm = new CfrmBranchStockCardAmountControl()) fForm.ShowDialog(CWindowsHelper.MainForm);
		}

		/// <summary>
		/// Binding the branch combos can raise SelectedValueChanged, which opens the connections
		/// and loads the depot lists.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();
			cmbSourceBranchNo.ValueMember = "BranchNo";
			cmbSourceBranchNo.DisplayMember = "BranchName";
			cmbSourceBranchNo.DataSource = dtSourceBranches;
			cmbTargetBranchNo.ValueMember = "BranchNo";
			cmbTargetBranchNo.DisplayMember = "BranchName";
			cmbTargetBranchNo.DataSource = dtTargetBranches;
			cmbCompareType.DataSource = AmountCompareTypes;
			cmbCompareField.DataSource = AmountCompareFields;
			cmbCompareType.SelectedIndex = 2;
			cmbCompareField.SelectedIndex = (int) CAmountCompareField.MinimumAmount;
			// An empty query (RowID = 0) on the main connection only builds the target table's
			// columns, so the grid layout can be set before any listing; SourceAmount is added by
			// hand because the target query does not return it.
			FillTargetStockCards(CCommon.Connection, 0, "StockCards.RowID = 0");
			dtTargetStockCards.Columns.Add("SourceAmount", typeof(double));
			dgDataGrid.DataSource = dtTargetStockCards;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.StockCards_AmountControl);
			SetFilterExplanation();
		}

		/// <summary>
		/// The combo is unbound first so it does not react while its table is refilled. The first
		/// row in the view is then overwritten as the all-depots entry with DepotNo -1, which the
		/// fill code checks for.
		/// </summary>
		private void LoadDepots(OleDbConnection Connection, ref DataTable dtDepots, ComboBox cmbDepots)
		{
			cmbDepots.DataSource = null;
			CDataProcesses.FillDataTable(Connection, null, ref daDepots, ref dtDepots, CTableInfos.Depots, CfrmDepots.GetQuery(""), true);
			dtDepots.DefaultView[0]["DepotNo"] = -1;
			dtDepots.DefaultView[0]["DepotName"] = CRegional.BranchStockCardAmountControl_Messages[9][CCommon.LanguageIndex];
			cmbDepots.ValueMember = "DepotNo";
			cmbDepots.DisplayMember = "DepotName";
			cmbDepots.DataSource = dtDepots;
		}

		private void SetFilterExplanation()
		{
			CCommon.SetControlTextAndToolTip(ttToolTip, lblFilter, CCommon.GetSearchToolbarExplanation(FilterInfo, dtSourceStockCards, false));
		}

		/// <summary>
		/// With DepotNo -1, TargetAmount is the card total and the minimum and maximum are sums
		/// over all depots. Otherwise each value is read from that depot's DepotAmounts row. IIF
		/// turns a missing value into 0, so a product with no row in depot 3 gets TargetAmount 0
		/// and MinimumAmount 0, and the RowFilter always compares numbers.
		/// </summary>
		private void FillTargetStockCards(OleDbConnection Connection, int DepotNo, string Filter)
		{
			if (DepotNo == -1)
			{
				CDataProcesses.FillDataTable(Connection, null, ref daTargetStockCards, ref dtTargetStockCards, CTableInfos.StockCards, CfrmStockCards.GetListQuery(Filter,
																																								true,
																																								", StockCards.Amount AS TargetAmount" +
																																								", (SELECT SUM(DepotAmounts.MinimumAmount) FROM DepotAmounts WHERE DepotAmounts.Barcode = StockCards.Barcode) AS MinimumAmount_" +
																																								", (SELECT SUM(DepotAmounts.MaximumAmount) FROM DepotAmounts WHERE DepotAmounts.Barcode = StockCards.Barcode) AS MaximumAmount_" +
																																								", IIF(MinimumAmount_ IS NULL, 0, MinimumAmount_) AS MinimumAmount" +
																																								", IIF(MaximumAmount_ IS NULL, 0, MaximumAmount_) AS MaximumAmount",
																																								"",
																																								""));
			}
			else
			{
				CDataProcesses.FillDataTable(Connection, null, ref daTargetStockCards, ref dtTargetStockCards, CTableInfos.StockCards, CfrmStockCards.GetListQuery(Filter,
																																								true,
																																								", (SELECT DepotAmounts.Amount FROM DepotAmounts WHERE DepotAmounts.DepotNo = " + DepotNo.ToString() + " AND DepotAmounts.Barcode = StockCards.Barcode) AS TargetAmount_" +
																																								", (SELECT DepotAmounts.MinimumAmount FROM DepotAmounts WHERE DepotAmounts.DepotNo = " + DepotNo.ToString() + " AND DepotAmounts.Barcode = StockCards.Barcode) AS MinimumAmount_" +
																																								", (SELECT DepotAmounts.MaximumAmount FROM DepotAmounts WHERE DepotAmounts.DepotNo = " + DepotNo.ToString() + " AND DepotAmounts.Barcode = StockCards.Barcode) AS MaximumAmount_" +
																																								", IIF(TargetAmount_ IS NULL, 0, TargetAmount_) AS TargetAmount" +
																																								", IIF(MinimumAmount_ IS NULL, 0, MinimumAmount_) AS MinimumAmount" +
																																								", IIF(MaximumAmount_ IS NULL, 0, MaximumAmount_) AS MaximumAmount",
																																								"",
																																								""));
			}
		}

		/// <summary>
		/// Both branch connections are closed after the base close handling.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			CCommon.CloseConnection(SourceConnection);
			CCommon.CloseConnection(TargetConnection);
		}

		/// <summary>
		/// SelectedValue can be null while the combo is being bound; the handler then returns
		/// without opening the connection.
		/// </summary>
		private void cmbSourceBranchNo_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (cmbSourceBranchNo.SelectedValue == null) return;
			CCommon.OpenConnection(SourceConnection, (int) cmbSourceBranchNo.SelectedValue);
			LoadDepots(SourceConnection, ref dtSourceDepots, cmbSourceDepotNo);
		}

		private void cmbTargetBranchNo_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if (cmbTargetBranchNo.SelectedValue == null) return;
			CCommon.OpenConnection(TargetConnection, (int) cmbTargetBranchNo.SelectedValue);
			LoadDepots(TargetConnection, ref dtTargetDepots, cmbTargetDepotNo);
		}

		/// <summary>
		/// The amount box is only shown when comparing against a fixed number.
		/// </summary>
		private void cmbCompareField_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			txtAmount.Visible = (cmbCompareField.SelectedIndex == (int) CAmountCompareField.Amount);
		}

		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			if (CfrmFilter.ShowFilter(FilterInfo, null)) SetFilterExplanation();
		}

		/// <summary>
		/// Rewrites the text as the parsed number, so what is shown matches the dAmount that
		/// btnList_Click reads.
		/// </summary>
		private void txtAmount_Validated(object sender, System.EventArgs e)
		{
			txtAmount.Text = CConverter.ToDouble(txtAmount.Text, null).ToString();
		}

		/// <summary>
		/// Needs both depot combos to hold a value, since SelectedValue is cast to int. The steps
		/// run in order: source rows, target rows, criterion filter, then the barcode join.
		/// </summary>
		private void btnList_Click(object sender, System.EventArgs e)
		{
			CWaitDialog.Show(CRegional.BranchStockCardAmountControl_Messages[10][CCommon.LanguageIndex]);
			try
			{
				int iSourceDepotNo = (int) cmbSourceDepotNo.SelectedValue;
				int iTargetDepotNo = (int) cmbTargetDepotNo.SelectedValue;
				CCompareType iCompareType = (CCompareType) cmbCompareType.SelectedIndex;
				CAmountCompareField iCompareField = (CAmountCompareField) cmbCompareField.SelectedIndex;
				double dAmount = CConverter.ToDouble(txtAmount.Text, null);
				// Source Amounts;
				if (iSourceDepotNo == -1)
				{
					// For all depots, source rows are the filtered cards whose total
					// StockCards.Amount is positive.
					CDataProcesses.FillDataTable(SourceConnection, null, ref daSourceStockCards, ref dtSourceStockCards, CTableInfos.StockCards, CfrmStockCards.GetListQuery(CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(), "StockCards.Amount > 0"),
																																								 true,
																																								 ", StockCards.Amount AS SourceAmount" +
																																								 ", (SELECT SUM(DepotAmounts.MinimumAmount) FROM DepotAmounts WHERE DepotAmounts.Barcode = StockCards.Barcode) AS MinimumAmount" +
																																								 ", (SELECT SUM(DepotAmounts.MaximumAmount) FROM DepotAmounts WHERE DepotAmounts.Barcode = StockCards.Barcode) AS MaximumAmount",
																																								 "",
																																								 ""));
				}
				else
				{
					// For one depot, rows come from that depot's DepotAmounts rows with a positive
					// amount, and that amount becomes SourceAmount.
					CDataProcesses.FillDataTable(SourceConnection, null, ref daSourceStockCards, ref dtSourceStockCards, CTableInfos.StockCards, CfrmStockCards.GetListQuery(CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(), "DepotAmounts.DepotNo = " + iSourceDepotNo.ToString() + " AND DepotAmounts.Amount > 0"),
																																								 true,
																																								 ", DepotAmounts.Amount AS SourceAmount",
																																								 "LEFT OUTER JOIN DepotAmounts ON DepotAmounts.Barcode = StockCards.Barcode)",
																																								 "("));
				}
				// The grid is unbound so it does not redraw while the target table is refilled and
				// rows are deleted.
				dgDataGrid.DataSource = null;
				// Target Amounts;
				FillTargetStockCards(TargetConnection, iTargetDepotNo, "");
				// Builds a filter such as "TargetAmount <op> MinimumAmount". When the field is
				// Amount and 5 is entered, the right side is 5 as formatted by GetSqlValue.
				string sCompareField = "TargetAmount " + CDataSearch.CompareTypeOperator[(int) iCompareType] + " ";
				switch (iCompareField)
				{
					case CAmountCompareField.MinimumAmount:
						sCompareField += "MinimumAmount";
						break;
					case CAmountCompareField.MaximumAmount:
						sCompareField += "MaximumAmount";
						break;
					default:
						sCompareField += CDataProcesses.GetSqlValue(dAmount, typeof(double));
						break;
				}
				// The view now holds only target rows that meet the criterion; the loop below
				// works on this view, not on the whole table.
				dtTargetStockCards.DefaultView.RowFilter = sCompareField;
				// Output;
				for (int i = dtTargetStockCards.DefaultView.Count - 1; i >= 0; i--)
				{
					// The loop runs backwards because deleting a row removes it from the view and
					// shifts the indexes after it. A target row whose barcode has no positive
					// source row is deleted; any other row receives the source amount.
					int j = CDataSearch.Search(dtSourceStockCards, "Barcode", dtTargetStockCards.DefaultView[i]["Barcode"]);
					if (j == -1) dtTargetStockCards.DefaultView[i].Delete();
					else dtTargetStockCards.DefaultView[i]["SourceAmount"] = dtSourceStockCards.DefaultView[j]["SourceAmount"];
				}
				dgDataGrid.DataSource = dtTargetStockCards;
				// The count is taken after the deletions, so it equals the number of rows listed.
				stbStatus.Text = CRegional.BranchStockCardAmountControl_Messages[11][CCommon.LanguageIndex] + dtTargetStockCards.DefaultView.Count.ToString();
			}
			finally
			{
				// The wait dialog is hidden even when a cast or a query throws.
				CWaitDialog.Hide();
			}
		}

		/// <summary>
		/// Close also serves the Cancel button set on the form.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
