/*
 * Shows a form where the user picks a stored receipt print setting, then previews or prints a
 * receipt through one shared PrintDocument. The constructor builds the controls, stores the quick
 * flag and the receipt data, then OnCreateForm hooks up the print events and binds the settings
 * table to the combo box. Choosing a setting loads its stored text into PrintInfo and into the
 * document's page settings. During a print run, BeginPrint resets the progress fields, and each
 * PrintPage passes them by reference to CReceiptPrinter.DrawReceipt, which moves them forward and
 * reports whether another page is needed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using Framework.Windows;
using Framework.Data;
using Framework.Exception.Windows;
using Framework.Data.Adox;


namespace QuickShop
{
	public class CfrmReceiptPrint : CfrmBaseForm
	{
		public System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnReceiptPrintSetting;
		public System.Windows.Forms.ComboBox cmbReceiptPrintSetting;
		public System.Windows.Forms.Label lblReceiptPrintSetting;
		public System.Windows.Forms.Button btnPreview;
		public System.Windows.Forms.Button btnPrint;
		public System.Windows.Forms.Button btnChangeReceiptInfo;
		private System.Windows.Forms.Panel pnlInfo;
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Label lblInfoImage;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// When true, OnLoad prints at once without a PrintDialog and then closes the form.
		/// </summary>
		private bool Quick;
		private CReceiptInfo ReceiptInfo;
		private CReceiptPrintInfo PrintInfo;
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable dtReceiptPrintSetings;
		private System.Drawing.Printing.PrintDocument pdDocument;
		/// <summary>
		/// DetailIndex and the three flags below it carry drawing progress from one PrintPage call
		/// to the next, so a long receipt continues where the last page stopped.
		/// </summary>
		private int DetailIndex;
		private bool VATAllocationsDrawed;
		private bool PaymentsDrawed;
		private bool TotalsDrawed;
		/// <summary>
		/// Set to false only while previewing; it is passed to DrawReceipt and EndPrint sets it
		/// back to true.
		/// </summary>
		private bool ToPrinter;

		public CfrmReceiptPrint(bool Quick, CReceiptInfo ReceiptInfo)
		{
			// Must run first, because SetLanguage and the combo binding in OnCreateForm use the
			// controls it creates.
			InitializeComponent();
			this.Quick = Quick;
			this.ReceiptInfo = ReceiptInfo;

			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CfrmReceiptPrint));
			this.btnClose = new System.Windows.Forms.Button();
			this.btnReceiptPrintSetting = new System.Windows.Forms.Button();
			this.cmbReceiptPrintSetting = new System.Windows.Forms.ComboBox();
			this.lblReceiptPrintSetting = new System.Windows.Forms.Label();
			this.btnPreview = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnChangeReceiptInfo = new System.Windows.Forms.Button();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblInfoImage = new System.Windows.Forms.Label();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnlInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(280, 120);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnReceiptPrintSetting
			// 
			this.btnReceiptPrintSetting.Location = new System.Drawing.Point(328, 88);
			this.btnReceiptPrintSetting.Name = "btnReceiptPrintSetting";
			this.btnReceiptPrintSetting.Size = new System.Drawing.Size(24, 24);
			this.btnReceiptPrintSetting.TabIndex = 1;
			this.btnReceiptPrintSetting.Text = "...";
			this.ttToolTip.SetToolTip(this.btnReceiptPrintSetting, "Fiş / Fatura / İrsaliye Yazdırma Ayarları");
			this.btnReceiptPrintSetting.Click += new System.EventHandler(this.btnReceiptPrintSetting_Click);
			// 
			// cmbReceiptPrintSetting
			// 
			this.cmbReceiptPrintSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbReceiptPrintSetting.Location = new System.Drawing.Point(120, 88);
			this.cmbReceiptPrintSetting.Name = "cmbReceiptPrintSetting";
			this.cmbReceiptPrintSetting.Size = new System.Drawing.Size(200, 21);
			this.cmbReceiptPrintSetting.TabIndex = 0;
			this.cmbReceiptPrintSetting.SelectedIndexChanged += new System.EventHandler(this.cmbReceiptPrintSetting_SelectedIndexChanged);
			// 
			// lblReceiptPrintSetting
			// 
			this.lblReceiptPrintSetting.Location = new System.Drawing.Point(8, 88);
			this.lblReceiptPrintSetting.Name = "lblReceiptPrintSetting";
			this.lblReceiptPrintSetting.Size = new System.Drawing.Size(104, 16);
			this.lblReceiptPrintSetting.TabIndex = 108;
			this.lblReceiptPrintSetting.Text = "Yazdırma Ayarı";
			this.lblReceiptPrintSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnPreview
			// 
			this.btnPreview.Location = new System.Drawing.Point(8, 120);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(72, 24);
			this.btnPreview.TabIndex = 2;
			this.btnPreview.Text = "&Önizleme";
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(88, 120);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(72, 24);
			this.btnPrint.TabIndex = 3;
			this.btnPrint.Text = "&Yazdır";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnChangeReceiptInfo
			// 
			this.btnChangeReceiptInfo.Location = new System.Drawing.Point(168, 120);
			this.btnChangeReceiptInfo.Name = "btnChangeReceiptInfo";
			this.btnChangeReceiptInfo.Size = new System.Drawing.Size(104, 24);
			this.btnChangeReceiptInfo.TabIndex = 4;
			this.btnChangeReceiptInfo.Text = "&Bilgileri Değiştir";
			this.btnChangeReceiptInfo.Click += new System.EventHandler(this.btnChangeReceiptInfo_Click);
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.lblInfo);
			this.pnlInfo.Controls.Add(this.lblInfoImage);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(362, 80);
			this.pnlInfo.TabIndex = 198;
			// 
			// lblInfo
			// 
			this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblInfo.Location = new System.Drawing.Point(40, 0);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(322, 80);
			this.lblInfo.TabIndex = 33;
			this.lblInfo.Text = "Yazdırmak istediğiniz evrak türü ile ilgili ayarı aşağıdaki liste kutusundan seçe" +
				"bilirsiniz, üzerinde \'...\' olan butona tıklayarak var olan ayarları değiştirebil" +
				"irsiniz. Yazdırırken görünecek bilgileri değiştirmek isterseniz lütfen \'Bilgiler" +
				"i Değiştir\' yazan butona tıklayınız.";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInfoImage
			// 
			this.lblInfoImage.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblInfoImage.Image = ((System.Drawing.Image)(resources.GetObject("lblInfoImage.Image")));
			this.lblInfoImage.Location = new System.Drawing.Point(0, 0);
			this.lblInfoImage.Name = "lblInfoImage";
			this.lblInfoImage.Size = new System.Drawing.Size(40, 80);
			this.lblInfoImage.TabIndex = 34;
			// 
			// CfrmReceiptPrint
			// 
			this.AcceptButton = this.btnPreview;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(362, 151);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.btnChangeReceiptInfo);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnReceiptPrintSetting);
			this.Controls.Add(this.cmbReceiptPrintSetting);
			this.Controls.Add(this.lblReceiptPrintSetting);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmReceiptPrint";
			this.Text = "Fiş / Fatura / İrsaliye Yazdırma";
			this.pnlInfo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();

			// Advances through CRegional.ReceiptPrint in order, so these calls must follow the
			// order of that array: title, info text, setting label, preview, print, change info.
			int i = 0;

			CCommon.SetObjectText(this, CRegional.ReceiptPrint[i++]);
			CCommon.SetObjectText(lblInfo, CRegional.ReceiptPrint[i++]);
			CCommon.SetObjectText(lblReceiptPrintSetting, CRegional.ReceiptPrint[i++]);
			CCommon.SetObjectText(btnPreview, CRegional.ReceiptPrint[i++]);
			CCommon.SetObjectText(btnPrint, CRegional.ReceiptPrint[i++]);
			CCommon.SetObjectText(btnChangeReceiptInfo, CRegional.ReceiptPrint[i++]);
			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[(int)CCommonButtons.Close]);
		}

		private void OnCreateForm()
		{
			this.SetLanguage();

			pdDocument = new PrintDocument();
			pdDocument.BeginPrint += new PrintEventHandler(this.pdDocument_BeginPrint);
			pdDocument.PrintPage += new PrintPageEventHandler(this.pdDocument_PrintPage);
			pdDocument.EndPrint += new PrintEventHandler(this.pdDocument_EndPrint);

			// Sorting by SettingNo fixes the row order; SelectedIndexChanged reads DefaultView at
			// the combo's SelectedIndex and relies on both having the same order.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtReceiptPrintSetings, CTableInfos.ReceiptPrintSettings, "SELECT * FROM ReceiptPrintSettings ORDER BY SettingNo");
			cmbReceiptPrintSetting.DataSource = dtReceiptPrintSetings;
			cmbReceiptPrintSetting.DisplayMember = "SettingName";
			cmbReceiptPrintSetting.ValueMember = "SettingNo";

			// PrintInfo must exist before the handler call below fills it by reference; that call
			// applies the first setting's paper size to pdDocument.
			PrintInfo = new CReceiptPrintInfo();
			if (cmbReceiptPrintSetting.SelectedIndex != -1)
				cmbReceiptPrintSetting_SelectedIndexChanged(null, null);

			// Settings can only be edited by users who hold the ReceiptPrintSettings right.
			btnReceiptPrintSetting.Enabled = CCommon.UserInfo.UserRights.ReceiptPrintSettings;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (Quick)
			{
				// In quick mode btnPrint_Click skips the PrintDialog, so printing goes to the
				// document's current printer.
				this.btnPrint_Click(null, null);
				this.Close();
			}
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			// With no setting selected, only a warning is shown and nothing is drawn.
			if (cmbReceiptPrintSetting.SelectedIndex == -1)
			{
				MessageBox.Show(this, CRegional.ReceiptPrint_Messages[0][CCommon.LanguageIndex],
					System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			ToPrinter = false;
			System.Windows.Forms.PrintPreviewDialog pdPreviewPowerUser = new System.Windows.Forms.PrintPreviewDialog();
			pdPreviewPowerUser.Document = pdDocument;
			// PrintPreviewDialog is itself a Form, so FindForm returns the dialog, which takes
			// this form's icon and opens maximized.
			pdPreviewPowerUser.FindForm().Icon = this.Icon;
			pdPreviewPowerUser.FindForm().WindowState = System.Windows.Forms.FormWindowState.Maximized;
			try
			{
				CCommon.ShowPrintPreview(pdPreviewPowerUser, this);
			}
			catch (Exception ee)
			{
				CExceptionWindowsHelper.Show(ee);
			}
			pdPreviewPowerUser.Dispose();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if (cmbReceiptPrintSetting.SelectedIndex == -1)
			{
				MessageBox.Show(this, CRegional.ReceiptPrint_Messages[0][CCommon.LanguageIndex],
					System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			ToPrinter = true;

			PrintDialog pdPowerUser = null;
			DialogResult drResult = DialogResult.OK;
			// drResult stays OK in quick mode, so printing goes ahead without asking the user.
			if (!Quick)
			{
				pdPowerUser = new PrintDialog();
				pdPowerUser.Document = pdDocument;
				drResult = pdPowerUser.ShowDialog(this);
			}

			if (drResult == DialogResult.OK)
			{
				try
				{
					pdDocument.Print();
				}
				catch (Exception ee)
				{
					CExceptionWindowsHelper.Show(ee);
				}
			}

			// pdPowerUser is null in quick mode, hence the same guard before Dispose.
			if (!Quick)
				pdPowerUser.Dispose();
		}

		private void btnChangeReceiptInfo_Click(object sender, EventArgs e)
		{
			CfrmChangeReceiptDocumentInfo.Show(ReceiptInfo);
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnReceiptPrintSetting_Click(object sender, System.EventArgs e)
		{
			using (CfrmReceiptPrintSettings frm = new CfrmReceiptPrintSettings())
			{
				frm.ShowDialog(this);
			}

			// The settings dialog may have added, changed or removed rows, so the table is
			// reloaded and rebound before the current setting is applied again.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtReceiptPrintSetings, CTableInfos.ReceiptPrintSettings,
				"SELECT * FROM ReceiptPrintSettings ORDER BY SettingNo");
			cmbReceiptPrintSetting.DataSource = dtReceiptPrintSetings;
			cmbReceiptPrintSetting.DisplayMember = "SettingName";
			cmbReceiptPrintSetting.ValueMember = "SettingNo";

			if (cmbReceiptPrintSetting.SelectedIndex != -1)
				cmbReceiptPrintSetting_SelectedIndexChanged(null, null);
		}

		private void cmbReceiptPrintSetting_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmbReceiptPrintSetting.SelectedIndex != -1)
			{
				// Reads the selected row's Setting text and turns it into a row view; a null
				// result leads to the error message below and leaves PrintInfo unchanged.
				DataRowView drResult = CCommon.GetPrintSettingAsDataRowView(((string)dtReceiptPrintSetings.DefaultView[cmbReceiptPrintSetting.SelectedIndex]
					["Setting"]), CTableInfos.ReceiptPrintSettings_Setting);

				if (drResult != null)
				{
					CReceiptProcesses.SetPrintInfo(ref PrintInfo, drResult);
					// Paper width and height are stored in millimetres and converted to pixels
					// before being applied as the page size.
					CCommon.SetPrintDocumentPageSettings(pdDocument, CCommon.MillimeterToPixel(PrintInfo.PaperWidth), CCommon.MillimeterToPixel(PrintInfo.PaperHeight), PrintInfo.Orientation);
				}
				else
					MessageBox.Show(this, CRegional.ReceiptPrint_Messages[1][CCommon.LanguageIndex],
						Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void ZeroPrintValues()
		{
			// Starting again at detail 0 with all flags false lets a second run, such as a print
			// after a preview, draw the whole receipt again.
			DetailIndex = 0;
			VATAllocationsDrawed = false;
			PaymentsDrawed = false;
			TotalsDrawed = false;
		}

		public void pdDocument_BeginPrint(object sender, PrintEventArgs e)
		{
			ZeroPrintValues();
		}

		private void pdDocument_PrintPage(object sender,PrintPageEventArgs e)
		{
			// Updates PrintInfo's left and top spaces by reference against this page's Graphics
			// before drawing.
			CCommon.SetPaperSpaces(e.Graphics, ref PrintInfo.PaperLeftSpace, ref PrintInfo.PaperTopSpace);

			// DrawReceipt moves DetailIndex and the section flags forward; while it returns true,
			// PrintPage is raised again for a new page.
			e.HasMorePages = CReceiptPrinter.DrawReceipt(ReceiptInfo, PrintInfo, e.Graphics, ref DetailIndex,
				ref VATAllocationsDrawed, ref PaymentsDrawed, ref TotalsDrawed, ToPrinter);
		}

		public void pdDocument_EndPrint(object sender, PrintEventArgs e)
		{
			// Restores the default after a preview run, because only btnPreview_Click sets it to
			// false.
			ToPrinter = true;
		}
	}
}
