/*
 * Declares the personnel receipt dialog's controls and the data objects it edits, all of which the
 * caller supplies. The constructor builds the controls, adopts the caller's BindingContext,
 * adapters and tables, and then runs OnCreateForm, which uses them all. SetLanguage replaces the
 * captions set in InitializeComponent with texts from CRegional, in a fixed order.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using Microsoft.Win32.SafeHandles;
using Framework.Utils;
using Framework.IO;
using Framework.Win32;
using Framework.Sms;
using Framework.Misc.ExternalTool;
using Framework.Net;
using Framework.Net.Mail;
using Framework.Misc.Exchange;
using Framework.Misc.Exchange.Windows;
using Framework.Compression;
using Framework.Globalization;
using Framework.Data.Sql;
using Framework.Windows;
using System.Data.OleDb;

namespace QuickShop
{
    public partial class CfrmPersonnelReceiptInfo : CfrmBaseForm
    {
        #region Form

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblPrice;
        public System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label lblPersonnelNo;
        public System.Windows.Forms.ComboBox cmbPersonnelNo;
        public System.Windows.Forms.ComboBox cmbPersonnelName;
        public System.Windows.Forms.ComboBox cmbReceiptType;
        private System.Windows.Forms.Label lblReceiptType;
        private System.Windows.Forms.Button btnPersonnels;
        private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
        public System.Windows.Forms.TextBox txtDocumentNo;
        public System.Windows.Forms.TextBox txtReceiptNo;
        private System.Windows.Forms.Label lblReceiptDateTime;
        private System.Windows.Forms.DateTimePicker dtpReceiptDateTime;
        private System.Windows.Forms.Label lblReceiptNo;
        private System.Windows.Forms.ToolTip ttToolTip;
        private System.Windows.Forms.Button btnCurrencyPrices;
        public System.Windows.Forms.TextBox txtCurrencyPrice;
        private System.Windows.Forms.ComboBox cmbCurrencyNo;
        private System.Windows.Forms.Label lblCurrencyNo;
        public System.Windows.Forms.TextBox txtPersonnelCurrencyCode;
        public System.Windows.Forms.TextBox txtCurrencyTotalPrice;
        private System.Windows.Forms.Label lblCurrencyTotalPrice;
        /// <summary>
        /// Caption for the personnel currency row; SetLanguage fills it from the seventh
        /// PersonnelReceiptInfo entry.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Chooses both the currency and the rate for the receipt, whereas btnCurrencyPrices only
        /// chooses the personnel rate.
        /// </summary>
        private System.Windows.Forms.Button btnCurrencyPrices2;
        public System.Windows.Forms.TextBox txtPersonnelCurrencyPrice;
        private System.Windows.Forms.Button btnChoosePersonnel;
        private System.Windows.Forms.ComboBox cmbDepotNo;
        private System.Windows.Forms.Label lblDepotNo;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Receipt records; OnClosed saves through this adapter and table when the dialog ends with
        /// OK.
        /// </summary>
        private OleDbDataAdapter DataAdapter;
        private DataTable Table;
        /// <summary>
        /// The personnel list; its current row is the personnel whose currency the receipt's rates
        /// are checked against.
        /// </summary>
        private OleDbDataAdapter daPersonnels;
        private DataTable dtPersonnels;
        /// <summary>
        /// Data source of cmbCurrencyNo.
        /// </summary>
        private DataTable dtCurrencies;
        /// <summary>
        /// The receipt row being edited, taken in OnCreateForm from Table's current position; every
        /// event handler reads and writes it.
        /// </summary>
        private DataRow Row;

        /// <summary>
        /// Taking the caller's BindingContext makes this form's positions the caller's. That is how
        /// Row becomes the caller's selected record, and how a cancel undoes the edit there.
        /// </summary>
        public CfrmPersonnelReceiptInfo(
            BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table,
            OleDbDataAdapter daPersonnels, DataTable dtPersonnels,
            DataTable dtCurrencies)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //
            // Custom Constructor
            //
            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;
            this.daPersonnels = daPersonnels;
            this.dtPersonnels = dtPersonnels;
            this.dtCurrencies = dtCurrencies;

            // Must run last, after InitializeComponent and after every field above is assigned,
            // because it binds controls to these tables.
            this.OnCreateForm();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components, such as the tooltip, are released only on explicit
            // disposal. The passed-in tables and adapters are not disposed here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblPersonnelNo = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.cmbPersonnelNo = new System.Windows.Forms.ComboBox();
            this.cmbPersonnelName = new System.Windows.Forms.ComboBox();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.cmbReceiptType = new System.Windows.Forms.ComboBox();
            this.lblReceiptType = new System.Windows.Forms.Label();
            this.btnPersonnels = new System.Windows.Forms.Button();
            this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
            this.txtDocumentNo = new System.Windows.Forms.TextBox();
            this.txtReceiptNo = new System.Windows.Forms.TextBox();
            this.lblReceiptDateTime = new System.Windows.Forms.Label();
            this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnCurrencyPrices = new System.Windows.Forms.Button();
            this.btnCurrencyPrices2 = new System.Windows.Forms.Button();
            this.btnChoosePersonnel = new System.Windows.Forms.Button();
            this.txtCurrencyPrice = new System.Windows.Forms.TextBox();
            this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
            this.lblCurrencyNo = new System.Windows.Forms.Label();
            this.txtPersonnelCurrencyCode = new System.Windows.Forms.TextBox();
            this.txtCurrencyTotalPrice = new System.Windows.Forms.TextBox();
            this.lblCurrencyTotalPrice = new System.Windows.Forms.Label();
            this.txtPersonnelCurrencyPrice = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDepotNo = new System.Windows.Forms.ComboBox();
            this.lblDepotNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 360);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(336, 360);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblPersonnelNo
            // 
            this.lblPersonnelNo.Location = new System.Drawing.Point(8, 136);
            this.lblPersonnelNo.Name = "lblPersonnelNo";
            this.lblPersonnelNo.Size = new System.Drawing.Size(168, 16);
            this.lblPersonnelNo.TabIndex = 67;
            this.lblPersonnelNo.Text = "Personel No / Adı";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(184, 296);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(304, 56);
            this.txtMessage.TabIndex = 18;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(8, 296);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(168, 16);
            this.lblMessage.TabIndex = 81;
            this.lblMessage.Text = "Açıklama";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(8, 200);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(168, 16);
            this.lblPrice.TabIndex = 83;
            this.lblPrice.Text = "Tutarı";
            // 
            // cmbPersonnelNo
            // 
            this.cmbPersonnelNo.Location = new System.Drawing.Point(184, 136);
            this.cmbPersonnelNo.Name = "cmbPersonnelNo";
            this.cmbPersonnelNo.Size = new System.Drawing.Size(56, 21);
            this.cmbPersonnelNo.TabIndex = 6;
            // 
            // cmbPersonnelName
            // 
            this.cmbPersonnelName.Location = new System.Drawing.Point(248, 136);
            this.cmbPersonnelName.Name = "cmbPersonnelName";
            this.cmbPersonnelName.Size = new System.Drawing.Size(184, 21);
            this.cmbPersonnelName.TabIndex = 7;
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(184, 200);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(304, 20);
            this.txtPrice.TabIndex = 13;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbReceiptType
            // 
            this.cmbReceiptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiptType.Location = new System.Drawing.Point(184, 40);
            this.cmbReceiptType.Name = "cmbReceiptType";
            this.cmbReceiptType.Size = new System.Drawing.Size(304, 21);
            this.cmbReceiptType.TabIndex = 2;
            // 
            // lblReceiptType
            // 
            this.lblReceiptType.Location = new System.Drawing.Point(8, 40);
            this.lblReceiptType.Name = "lblReceiptType";
            this.lblReceiptType.Size = new System.Drawing.Size(168, 16);
            this.lblReceiptType.TabIndex = 85;
            this.lblReceiptType.Text = "Fiş Tipi";
            // 
            // btnPersonnels
            // 
            this.btnPersonnels.Location = new System.Drawing.Point(464, 136);
            this.btnPersonnels.Name = "btnPersonnels";
            this.btnPersonnels.Size = new System.Drawing.Size(24, 24);
            this.btnPersonnels.TabIndex = 9;
            this.btnPersonnels.Text = "...";
            this.ttToolTip.SetToolTip(this.btnPersonnels, "Personeller");
            this.btnPersonnels.Click += new System.EventHandler(this.btnPersonnels_Click);
            // 
            // dtpDocumentDateTime
            // 
            this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDocumentDateTime.Location = new System.Drawing.Point(336, 72);
            this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
            this.dtpDocumentDateTime.Size = new System.Drawing.Size(152, 20);
            this.dtpDocumentDateTime.TabIndex = 4;
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Location = new System.Drawing.Point(184, 72);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Size = new System.Drawing.Size(144, 20);
            this.txtDocumentNo.TabIndex = 3;
            this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Location = new System.Drawing.Point(184, 8);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.ReadOnly = true;
            this.txtReceiptNo.Size = new System.Drawing.Size(144, 20);
            this.txtReceiptNo.TabIndex = 0;
            this.txtReceiptNo.TabStop = false;
            this.txtReceiptNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceiptDateTime
            // 
            this.lblReceiptDateTime.Location = new System.Drawing.Point(8, 72);
            this.lblReceiptDateTime.Name = "lblReceiptDateTime";
            this.lblReceiptDateTime.Size = new System.Drawing.Size(168, 16);
            this.lblReceiptDateTime.TabIndex = 92;
            this.lblReceiptDateTime.Text = "Evrak No / Tarihi / Saati";
            // 
            // dtpReceiptDateTime
            // 
            this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceiptDateTime.Location = new System.Drawing.Point(336, 8);
            this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
            this.dtpReceiptDateTime.Size = new System.Drawing.Size(152, 20);
            this.dtpReceiptDateTime.TabIndex = 1;
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.Location = new System.Drawing.Point(8, 8);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(168, 16);
            this.lblReceiptNo.TabIndex = 91;
            this.lblReceiptNo.Text = "Fiş No / Tarihi / Saati";
            // 
            // btnCurrencyPrices
            // 
            this.btnCurrencyPrices.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnCurrencyPrices.Location = new System.Drawing.Point(464, 168);
            this.btnCurrencyPrices.Name = "btnCurrencyPrices";
            this.btnCurrencyPrices.Size = new System.Drawing.Size(24, 24);
            this.btnCurrencyPrices.TabIndex = 12;
            this.btnCurrencyPrices.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnCurrencyPrices, "Döviz Kurunu Seç");
            this.btnCurrencyPrices.Click += new System.EventHandler(this.btnCurrencyPrices_Click);
            // 
            // btnCurrencyPrices2
            // 
            this.btnCurrencyPrices2.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnCurrencyPrices2.Location = new System.Drawing.Point(464, 232);
            this.btnCurrencyPrices2.Name = "btnCurrencyPrices2";
            this.btnCurrencyPrices2.Size = new System.Drawing.Size(24, 24);
            this.btnCurrencyPrices2.TabIndex = 16;
            this.btnCurrencyPrices2.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnCurrencyPrices2, "Döviz Türünü / Kurunu Seç");
            this.btnCurrencyPrices2.Click += new System.EventHandler(this.btnCurrencyPrices2_Click);
            // 
            // btnChoosePersonnel
            // 
            this.btnChoosePersonnel.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnChoosePersonnel.Location = new System.Drawing.Point(440, 136);
            this.btnChoosePersonnel.Name = "btnChoosePersonnel";
            this.btnChoosePersonnel.Size = new System.Drawing.Size(24, 24);
            this.btnChoosePersonnel.TabIndex = 8;
            this.btnChoosePersonnel.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChoosePersonnel, "Personel Seç (Ctrl + P)");
            this.btnChoosePersonnel.Click += new System.EventHandler(this.btnChoosePersonnel_Click);
            // 
            // txtCurrencyPrice
            // 
            this.txtCurrencyPrice.Location = new System.Drawing.Point(248, 232);
            this.txtCurrencyPrice.Name = "txtCurrencyPrice";
            this.txtCurrencyPrice.Size = new System.Drawing.Size(208, 20);
            this.txtCurrencyPrice.TabIndex = 15;
            this.txtCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbCurrencyNo
            // 
            this.cmbCurrencyNo.Location = new System.Drawing.Point(184, 232);
            this.cmbCurrencyNo.Name = "cmbCurrencyNo";
            this.cmbCurrencyNo.Size = new System.Drawing.Size(56, 21);
            this.cmbCurrencyNo.TabIndex = 14;
            // 
            // lblCurrencyNo
            // 
            this.lblCurrencyNo.Location = new System.Drawing.Point(8, 232);
            this.lblCurrencyNo.Name = "lblCurrencyNo";
            this.lblCurrencyNo.Size = new System.Drawing.Size(168, 16);
            this.lblCurrencyNo.TabIndex = 110;
            this.lblCurrencyNo.Text = "Döviz Türü / Kuru";
            // 
            // txtPersonnelCurrencyCode
            // 
            this.txtPersonnelCurrencyCode.Location = new System.Drawing.Point(184, 168);
            this.txtPersonnelCurrencyCode.Name = "txtPersonnelCurrencyCode";
            this.txtPersonnelCurrencyCode.ReadOnly = true;
            this.txtPersonnelCurrencyCode.Size = new System.Drawing.Size(56, 20);
            this.txtPersonnelCurrencyCode.TabIndex = 10;
            this.txtPersonnelCurrencyCode.TabStop = false;
            // 
            // txtCurrencyTotalPrice
            // 
            this.txtCurrencyTotalPrice.Location = new System.Drawing.Point(184, 264);
            this.txtCurrencyTotalPrice.Name = "txtCurrencyTotalPrice";
            this.txtCurrencyTotalPrice.ReadOnly = true;
            this.txtCurrencyTotalPrice.Size = new System.Drawing.Size(304, 20);
            this.txtCurrencyTotalPrice.TabIndex = 17;
            this.txtCurrencyTotalPrice.TabStop = false;
            this.txtCurrencyTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrencyTotalPrice
            // 
            this.lblCurrencyTotalPrice.Location = new System.Drawing.Point(8, 264);
            this.lblCurrencyTotalPrice.Name = "lblCurrencyTotalPrice";
            this.lblCurrencyTotalPrice.Size = new System.Drawing.Size(168, 16);
            this.lblCurrencyTotalPrice.TabIndex = 113;
            this.lblCurrencyTotalPrice.Text = "Döviz Toplam Tutarı";
            // 
            // txtPersonnelCurrencyPrice
            // 
            this.txtPersonnelCurrencyPrice.Location = new System.Drawing.Point(248, 168);
            this.txtPersonnelCurrencyPrice.Name = "txtPersonnelCurrencyPrice";
            this.txtPersonnelCurrencyPrice.Size = new System.Drawing.Size(208, 20);
            this.txtPersonnelCurrencyPrice.TabIndex = 11;
            this.txtPersonnelCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 168);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 16);
            this.label1.TabIndex = 116;
            this.label1.Text = "Personel Döviz Türü / Kuru";
            // 
            // cmbDepotNo
            // 
            this.cmbDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepotNo.Location = new System.Drawing.Point(184, 104);
            this.cmbDepotNo.Name = "cmbDepotNo";
            this.cmbDepotNo.Size = new System.Drawing.Size(304, 21);
            this.cmbDepotNo.TabIndex = 5;
            // 
            // lblDepotNo
            // 
            this.lblDepotNo.Location = new System.Drawing.Point(8, 104);
            this.lblDepotNo.Name = "lblDepotNo";
            this.lblDepotNo.Size = new System.Drawing.Size(168, 16);
            this.lblDepotNo.TabIndex = 147;
            this.lblDepotNo.Text = "Depo / Mağaza Adı";
            // 
            // CfrmPersonnelReceiptInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(498, 393);
            this.Controls.Add(this.cmbDepotNo);
            this.Controls.Add(this.lblDepotNo);
            this.Controls.Add(this.btnChoosePersonnel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPersonnelCurrencyPrice);
            this.Controls.Add(this.txtCurrencyTotalPrice);
            this.Controls.Add(this.txtPersonnelCurrencyCode);
            this.Controls.Add(this.txtCurrencyPrice);
            this.Controls.Add(this.txtDocumentNo);
            this.Controls.Add(this.txtReceiptNo);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnCurrencyPrices2);
            this.Controls.Add(this.lblCurrencyTotalPrice);
            this.Controls.Add(this.btnCurrencyPrices);
            this.Controls.Add(this.cmbCurrencyNo);
            this.Controls.Add(this.lblCurrencyNo);
            this.Controls.Add(this.dtpDocumentDateTime);
            this.Controls.Add(this.lblReceiptDateTime);
            this.Controls.Add(this.dtpReceiptDateTime);
            this.Controls.Add(this.lblReceiptNo);
            this.Controls.Add(this.btnPersonnels);
            this.Controls.Add(this.cmbReceiptType);
            this.Controls.Add(this.lblReceiptType);
            this.Controls.Add(this.cmbPersonnelName);
            this.Controls.Add(this.cmbPersonnelNo);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblPersonnelNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmPersonnelReceiptInfo";
            this.Text = "Personel Fişi Bilgisi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Form

        #region Language

        public override void SetLanguage()
        {
            base.SetLanguage();

            // nIndex walks CRegional.PersonnelReceiptInfo, so these calls must keep that array's
            // order: the form title first, then the labels from top to bottom of the layout.
            int nIndex = 0;

            CCommon.SetObjectText(this                      , CRegional.PersonnelReceiptInfo[nIndex++]);
            CCommon.SetObjectText(this.lblReceiptNo         , CRegional.PersonnelReceiptInfo[nIndex++]);
            CCommon.SetObjectText(this.lblReceiptType       , CRegional.PersonnelReceiptInfo[nIndex++]);
            CCommon.SetObjectText(this.lblReceiptDateTime   , CRegional.PersonnelReceiptInfo[nIndex++]);
            CCommon.SetObjectText(this.lblDepotNo           , CRegional.PersonnelReceiptInfo[nIndex++]);
            CCommon.SetObjectText(this.lblPersonnelNo       , CRegional.PersonnelReceiptInfo[nIndex++]);
            CCommon.SetObjectText(this.label1               , CRegional.PersonnelReceiptInfo[nIndex++]);
            CCommon.SetObjectText(this.lblPrice             , CRegional.PersonnelReceiptInfo[nIndex++]);
            CCommon.SetObjectText(this.lblCurrencyNo        , CRegional.PersonnelReceiptInfo[nIndex++]);
            CCommon.SetObjectText(this.lblCurrencyTotalPrice, CRegional.PersonnelReceiptInfo[nIndex++]);
            CCommon.SetObjectText(this.lblMessage           , CRegional.PersonnelReceiptInfo[nIndex++]);
            // Buttons take shared captions from CRegional.CommonButtons: entry 0 for OK and entry
            // 1 for Cancel.
            CCommon.SetObjectText(this.btnOk                , CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnCancel            , CRegional.CommonButtons[1]);
        }

        #endregion Language
    }
}
