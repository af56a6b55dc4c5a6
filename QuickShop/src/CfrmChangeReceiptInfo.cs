/*
 * Implements a modal dialog for editing a receipt's header: document type, receipt date and time,
 * two document numbers with their dates, send date, maturity date, status and two messages. The
 * static Show builds the form from the caller's values. The constructor stores those values in
 * public fields, and OnCreateForm loads the lists and limits and copies the fields into the
 * controls. The OK button copies the control values back into the same fields and closes with an
 * OK result. The maturity date picker and the day-count box keep each other in step through a
 * shared guard flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.IO;
using Framework.Utils;
using Framework.Windows;

/// <summary>
/// Offers the functionalities of QuickShop application.
/// </summary>
namespace QuickShop
{
	/// <summary>
	/// Defines a form of Change Receipt Info.
	/// </summary>
	public class CfrmChangeReceiptInfo : CfrmBaseForm
	{
		/// <summary>
		/// Represents the document type.
		/// </summary>
		public CDocumentType DocumentType;

		/// <summary>
		/// Represents the receipt date and time.
		/// </summary>
		public DateTime ReceiptDateTime;

		/// <summary>
		/// Represents the document number.
		/// </summary>
		public int DocumentNo;

		/// <summary>
		/// Represents the document date and time.
		/// </summary>
		public DateTime DocumentDateTime;

		/// <summary>
		/// Represents the document number 2.
		/// </summary>
		public int DocumentNo2;

		/// <summary>
		/// Represents the document date and time 2.
		/// </summary>
		public DateTime DocumentDateTime2;

		/// <summary>
		/// Represents the send date and time.
		/// </summary>
		public DateTime SendDateTime;

		/// <summary>
		/// Represents the maturity date.
		/// </summary>
		public DateTime MaturityDate;

		/// <summary>
		/// Represents the receipt status type.
		/// </summary>
		public CReceiptStatusType StatusType;

		/// <summary>
		/// Represents the message.
		/// </summary>
		public string Message;

		/// <summary>
		/// Represents the message 2.
		/// </summary>
		public string Message2;

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the CfrmChangeReceiptInfo.
		/// </summary>
		public CfrmChangeReceiptInfo
		(
			CDocumentType DocumentType,
			DateTime ReceiptDateTime,
			int DocumentNo,
			DateTime DocumentDateTime,
			int DocumentNo2,
			DateTime DocumentDateTime2,
			DateTime SendDateTime,
			DateTime MaturityDate,
			CReceiptStatusType StatusType,
			string Message,
			string Message2
		)
		{
			// Controls must exist before OnCreateForm writes into them, so this comes first.
			InitializeComponent();

			this.DocumentType = DocumentType;
			this.ReceiptDateTime = ReceiptDateTime;
			this.DocumentNo = DocumentNo;
			this.DocumentDateTime = DocumentDateTime;
			this.DocumentNo2 = DocumentNo2;
			this.DocumentDateTime2 = DocumentDateTime2;
			this.SendDateTime = SendDateTime;
			this.MaturityDate = MaturityDate;
			this.StatusType = StatusType;
			this.Message = Message;
			this.Message2 = Message2;

			// Runs last because it reads the fields assigned just above.
			this.OnCreateForm();
		}

		#endregion

		#region Destructor

		/// <summary>
		/// Destructor.
		/// </summary>
		protected override void
			Dispose
		(
			bool disposing
		)
		{
			// components is only ever set to null in this class, so base.Dispose is what releases
			// the child controls.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
        }

        #endregion

        #region Form Designer Codes

        /// <summary>
        /// The buttons and text boxes are public and the rest private; OnCreateForm and btnOk_Click
        /// move every value between these controls and the matching public fields.
        /// </summary>
        private System.Windows.Forms.Label lblReceiptNo;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.DateTimePicker dtpReceiptDateTime;
        public System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        public System.Windows.Forms.TextBox txtDocumentNo;
        public System.Windows.Forms.TextBox txtDocumentNo2;
        private System.Windows.Forms.Label lblDocumentNo2;
        private System.Windows.Forms.Label lblDocumentNo;
        private System.Windows.Forms.DateTimePicker dtpDocumentDateTime2;
        private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
        private System.Windows.Forms.DateTimePicker dtpSendDateTime;
        private System.Windows.Forms.Label lblSendDateTime;
        private System.Windows.Forms.ComboBox cmbDocumentType;
        private System.Windows.Forms.Label lblDocumentType;
        public System.Windows.Forms.Button btnApplyReceiptDateTimeToOthers;
        public System.Windows.Forms.TextBox txtMessage2;
        private System.Windows.Forms.Label lblMessage2;
        private System.Windows.Forms.DateTimePicker dtpMaturityDate;
        private System.Windows.Forms.Label lblMaturityDate;
        public System.Windows.Forms.TextBox txtMaturityDay;
        private System.Windows.Forms.ComboBox cmbStatusType;
        private System.Windows.Forms.Label lblStatusType;

        /// <summary>
        /// An object of <see cref="System.ComponentModel.Container" />.
        /// </summary>
        private System.ComponentModel.Container components = null;
		
        /// <summary>
        /// Initializes Form's objects and components.
        /// </summary>
        private void
            InitializeComponent()
        {
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.txtDocumentNo2 = new System.Windows.Forms.TextBox();
            this.lblDocumentNo2 = new System.Windows.Forms.Label();
            this.lblDocumentNo = new System.Windows.Forms.Label();
            this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
            this.dtpDocumentDateTime2 = new System.Windows.Forms.DateTimePicker();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtDocumentNo = new System.Windows.Forms.TextBox();
            this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
            this.dtpSendDateTime = new System.Windows.Forms.DateTimePicker();
            this.lblSendDateTime = new System.Windows.Forms.Label();
            this.cmbDocumentType = new System.Windows.Forms.ComboBox();
            this.lblDocumentType = new System.Windows.Forms.Label();
            this.btnApplyReceiptDateTimeToOthers = new System.Windows.Forms.Button();
            this.txtMessage2 = new System.Windows.Forms.TextBox();
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.dtpMaturityDate = new System.Windows.Forms.DateTimePicker();
            this.lblMaturityDate = new System.Windows.Forms.Label();
            this.txtMaturityDay = new System.Windows.Forms.TextBox();
            this.cmbStatusType = new System.Windows.Forms.ComboBox();
            this.lblStatusType = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.Location = new System.Drawing.Point(8, 40);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(136, 16);
            this.lblReceiptNo.TabIndex = 56;
            this.lblReceiptNo.Text = "Fiş Tarihi / Saati";
            // 
            // txtDocumentNo2
            // 
            this.txtDocumentNo2.Location = new System.Drawing.Point(152, 104);
            this.txtDocumentNo2.Name = "txtDocumentNo2";
            this.txtDocumentNo2.Size = new System.Drawing.Size(136, 20);
            this.txtDocumentNo2.TabIndex = 4;
            this.txtDocumentNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDocumentNo2
            // 
            this.lblDocumentNo2.Location = new System.Drawing.Point(8, 104);
            this.lblDocumentNo2.Name = "lblDocumentNo2";
            this.lblDocumentNo2.Size = new System.Drawing.Size(136, 16);
            this.lblDocumentNo2.TabIndex = 58;
            this.lblDocumentNo2.Text = "İrsaliye No / Tarihi / Saati";
            // 
            // lblDocumentNo
            // 
            this.lblDocumentNo.Location = new System.Drawing.Point(8, 72);
            this.lblDocumentNo.Name = "lblDocumentNo";
            this.lblDocumentNo.Size = new System.Drawing.Size(136, 16);
            this.lblDocumentNo.TabIndex = 60;
            this.lblDocumentNo.Text = "Fatura No / Tarihi / Saati";
            // 
            // dtpReceiptDateTime
            // 
            this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceiptDateTime.Location = new System.Drawing.Point(152, 40);
            this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
            this.dtpReceiptDateTime.Size = new System.Drawing.Size(280, 20);
            this.dtpReceiptDateTime.TabIndex = 1;
            // 
            // dtpDocumentDateTime2
            // 
            this.dtpDocumentDateTime2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpDocumentDateTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDocumentDateTime2.Location = new System.Drawing.Point(296, 104);
            this.dtpDocumentDateTime2.Name = "dtpDocumentDateTime2";
            this.dtpDocumentDateTime2.Size = new System.Drawing.Size(136, 20);
            this.dtpDocumentDateTime2.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(360, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(280, 352);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.AcceptsReturn = true;
            this.txtMessage.Location = new System.Drawing.Point(152, 232);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMessage.Size = new System.Drawing.Size(280, 64);
            this.txtMessage.TabIndex = 10;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(8, 232);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(136, 16);
            this.lblMessage.TabIndex = 68;
            this.lblMessage.Text = "Açıklama";
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Location = new System.Drawing.Point(152, 72);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Size = new System.Drawing.Size(136, 20);
            this.txtDocumentNo.TabIndex = 2;
            this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpDocumentDateTime
            // 
            this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDocumentDateTime.Location = new System.Drawing.Point(296, 72);
            this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
            this.dtpDocumentDateTime.Size = new System.Drawing.Size(136, 20);
            this.dtpDocumentDateTime.TabIndex = 3;
            // 
            // dtpSendDateTime
            // 
            this.dtpSendDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpSendDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendDateTime.Location = new System.Drawing.Point(152, 136);
            this.dtpSendDateTime.Name = "dtpSendDateTime";
            this.dtpSendDateTime.Size = new System.Drawing.Size(280, 20);
            this.dtpSendDateTime.TabIndex = 6;
            // 
            // lblSendDateTime
            // 
            this.lblSendDateTime.Location = new System.Drawing.Point(8, 136);
            this.lblSendDateTime.Name = "lblSendDateTime";
            this.lblSendDateTime.Size = new System.Drawing.Size(136, 16);
            this.lblSendDateTime.TabIndex = 385;
            this.lblSendDateTime.Text = "Sevk Tarihi / Saati";
            // 
            // cmbDocumentType
            // 
            this.cmbDocumentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocumentType.Location = new System.Drawing.Point(152, 8);
            this.cmbDocumentType.Name = "cmbDocumentType";
            this.cmbDocumentType.Size = new System.Drawing.Size(280, 21);
            this.cmbDocumentType.TabIndex = 0;
            // 
            // lblDocumentType
            // 
            this.lblDocumentType.Location = new System.Drawing.Point(8, 8);
            this.lblDocumentType.Name = "lblDocumentType";
            this.lblDocumentType.Size = new System.Drawing.Size(136, 16);
            this.lblDocumentType.TabIndex = 387;
            this.lblDocumentType.Text = "Evrak Tipi";
            // 
            // btnApplyReceiptDateTimeToOthers
            // 
            this.btnApplyReceiptDateTimeToOthers.Location = new System.Drawing.Point(8, 352);
            this.btnApplyReceiptDateTimeToOthers.Name = "btnApplyReceiptDateTimeToOthers";
            this.btnApplyReceiptDateTimeToOthers.Size = new System.Drawing.Size(208, 24);
            this.btnApplyReceiptDateTimeToOthers.TabIndex = 14;
            this.btnApplyReceiptDateTimeToOthers.Text = "&Fiş Tarihi / Saatini Diğerlerine Uygula";
            this.btnApplyReceiptDateTimeToOthers.Click += new System.EventHandler(this.btnApplyReceiptDateTimeToOthers_Click);
            // 
            // txtMessage2
            // 
            this.txtMessage2.AcceptsReturn = true;
            this.txtMessage2.Location = new System.Drawing.Point(152, 304);
            this.txtMessage2.Multiline = true;
            this.txtMessage2.Name = "txtMessage2";
            this.txtMessage2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMessage2.Size = new System.Drawing.Size(280, 40);
            this.txtMessage2.TabIndex = 11;
            // 
            // lblMessage2
            // 
            this.lblMessage2.Location = new System.Drawing.Point(8, 304);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.Size = new System.Drawing.Size(136, 16);
            this.lblMessage2.TabIndex = 389;
            this.lblMessage2.Text = "Açıklama 2";
            // 
            // dtpMaturityDate
            // 
            this.dtpMaturityDate.CustomFormat = "";
            this.dtpMaturityDate.Location = new System.Drawing.Point(152, 168);
            this.dtpMaturityDate.Name = "dtpMaturityDate";
            this.dtpMaturityDate.Size = new System.Drawing.Size(208, 20);
            this.dtpMaturityDate.TabIndex = 7;
            this.dtpMaturityDate.ValueChanged += new System.EventHandler(this.dtpMaturityDate_ValueChanged);
            // 
            // lblMaturityDate
            // 
            this.lblMaturityDate.Location = new System.Drawing.Point(8, 168);
            this.lblMaturityDate.Name = "lblMaturityDate";
            this.lblMaturityDate.Size = new System.Drawing.Size(136, 16);
            this.lblMaturityDate.TabIndex = 391;
            this.lblMaturityDate.Text = "Vadesi (Tarih / Gün)";
            // 
            // txtMaturityDay
            // 
            this.txtMaturityDay.Location = new System.Drawing.Point(368, 168);
            this.txtMaturityDay.Name = "txtMaturityDay";
            this.txtMaturityDay.Size = new System.Drawing.Size(60, 20);
            this.txtMaturityDay.TabIndex = 8;
            this.txtMaturityDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaturityDay.TextChanged += new System.EventHandler(this.txtMaturityDay_TextChanged);
            // 
            // cmbStatusType
            // 
            this.cmbStatusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusType.Location = new System.Drawing.Point(152, 200);
            this.cmbStatusType.Name = "cmbStatusType";
            this.cmbStatusType.Size = new System.Drawing.Size(280, 21);
            this.cmbStatusType.TabIndex = 9;
            // 
            // lblStatusType
            // 
            this.lblStatusType.Location = new System.Drawing.Point(8, 200);
            this.lblStatusType.Name = "lblStatusType";
            this.lblStatusType.Size = new System.Drawing.Size(136, 16);
            this.lblStatusType.TabIndex = 393;
            this.lblStatusType.Text = "Durumu";
            // 
            // CfrmChangeReceiptInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(442, 387);
            this.Controls.Add(this.cmbStatusType);
            this.Controls.Add(this.lblStatusType);
            this.Controls.Add(this.txtMaturityDay);
            this.Controls.Add(this.dtpMaturityDate);
            this.Controls.Add(this.lblMaturityDate);
            this.Controls.Add(this.txtMessage2);
            this.Controls.Add(this.lblMessage2);
            this.Controls.Add(this.btnApplyReceiptDateTimeToOthers);
            this.Controls.Add(this.cmbDocumentType);
            this.Controls.Add(this.lblDocumentType);
            this.Controls.Add(this.dtpSendDateTime);
            this.Controls.Add(this.lblSendDateTime);
            this.Controls.Add(this.dtpDocumentDateTime);
            this.Controls.Add(this.txtDocumentNo);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.txtDocumentNo2);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.dtpReceiptDateTime);
            this.Controls.Add(this.dtpDocumentDateTime2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblReceiptNo);
            this.Controls.Add(this.lblDocumentNo2);
            this.Controls.Add(this.lblDocumentNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmChangeReceiptInfo";
            this.Text = "Fiş Bilgilerini Değiştir";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Methods

        #region Misc

        /// <summary>
        /// Sets Language on the Controls on the Form.
        /// </summary>
        public override void
            SetLanguage()
        {
            // i walks the ChangeReceiptInfo text array in order: the title is entry 0,
            // lblDocumentType entry 1 and btnApplyReceiptDateTimeToOthers entry 9. Adding or
            // reordering a call shifts every later entry, so the array order must change with it.
            base.SetLanguage();
            int i = 0;

            CCommon.SetObjectText(this, CRegional.ChangeReceiptInfo[i++]);
            CCommon.SetObjectText(lblDocumentType, CRegional.ChangeReceiptInfo[i++]);
            CCommon.SetObjectText(lblReceiptNo, CRegional.ChangeReceiptInfo[i++]);
            CCommon.SetObjectText(lblDocumentNo, CRegional.ChangeReceiptInfo[i++]);
            CCommon.SetObjectText(lblDocumentNo2, CRegional.ChangeReceiptInfo[i++]);
            CCommon.SetObjectText(lblSendDateTime, CRegional.ChangeReceiptInfo[i++]);
            CCommon.SetObjectText(lblMaturityDate, CRegional.ChangeReceiptInfo[i++]);
            CCommon.SetObjectText(lblMessage, CRegional.ChangeReceiptInfo[i++]);
            CCommon.SetObjectText(lblMessage2, CRegional.ChangeReceiptInfo[i++]);

            CCommon.SetObjectText(btnApplyReceiptDateTimeToOthers, CRegional.ChangeReceiptInfo[i++]);
            // OK and Cancel take the shared button texts, indexed by the CCommonButton values.
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[(int)CCommonButton.Ok]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[(int)CCommonButton.Cancel]);
        }

        #endregion

        /// <summary>
        /// Shows 'CfrmChangeReceiptInfo' form.
        /// </summary>
        public static bool Show
        (
            CDocumentType DocumentType,
            DateTime ReceiptDateTime,
            int DocumentNo,
            DateTime DocumentDateTime,
            int DocumentNo2,
            DateTime DocumentDateTime2,
            DateTime SendDateTime,
            DateTime MaturityDate,
            string Message,
            string Message2,
            CReceiptStatusType StatusType
        )
        {
            // Show takes Message, Message2 and StatusType in a different order from the
            // constructor and passes them in the constructor's order.
            using ( CfrmChangeReceiptInfo Obj = new CfrmChangeReceiptInfo( DocumentType, ReceiptDateTime, DocumentNo, DocumentDateTime, DocumentNo2, DocumentDateTime2, SendDateTime, MaturityDate, StatusType, Message, Message2 ) )
            {
                // Only btnOk_Click sets an OK result, so Cancel, Escape or closing the window
                // gives false. The using block disposes the form once the dialog returns.
                return ( Obj.ShowDialog( CWindowsHelper.MainForm ) == DialogResult.OK );
            }
        }

        #endregion

        #region EventHandlers

        #region Form

        /// <summary>
        /// Initializes the controls with the receipt info.
        /// </summary>
        private void
            OnCreateForm()
        {
            // Texts are applied here as well as wherever the base form may call SetLanguage.
            SetLanguage();

            // The list index is cast to and from CDocumentType, so the list order must match the
            // enum values.
            cmbDocumentType.DataSource = CLanguageHelper.GetLanguageArray( CDefinitions.DocumentTypes, CCommon.LanguageIndex );

            // Caps each text box at the size of its column in the SellReceiptsMaster table.
            txtMessage.MaxLength = CTableInfos.SellReceiptsMaster["Message"].DataSize;
            txtMessage2.MaxLength = CTableInfos.SellReceiptsMaster["Message2"].DataSize;

            cmbStatusType.DataSource = CLanguageHelper.GetLanguageArray( CDefinitions.ReceiptStatusTypes, CCommon.LanguageIndex );
            // Without the right, the list still shows the current status but cannot be changed.
            cmbStatusType.Enabled = CCommon.UserInfo.UserRights.CanChangeBuySellReceiptStatusType;

            // An enum value outside the list's range makes SelectedIndex throw.
            cmbDocumentType.SelectedIndex = (int)DocumentType;
            // The receipt date must be set before the maturity date, because the maturity
            // ValueChanged handler computes the day count from it.
            dtpReceiptDateTime.Value = ReceiptDateTime;
            txtDocumentNo.Text = DocumentNo.ToString();
            dtpDocumentDateTime.Value = DocumentDateTime;
            txtDocumentNo2.Text = DocumentNo2.ToString();
            dtpDocumentDateTime2.Value = DocumentDateTime2;
            dtpSendDateTime.Value = SendDateTime;
            // When this changes the picker value, dtpMaturityDate_ValueChanged fills
            // txtMaturityDay. Its TextChanged handler then returns early because the guard flag is
            // set.
            dtpMaturityDate.Value = MaturityDate;
            cmbStatusType.SelectedIndex = (int)StatusType;
            txtMessage.Text = Message;
            txtMessage2.Text = Message2;
        }

        #region EventHandlers

        /// <summary>
        /// Shared reentrancy guard: each maturity handler sets it while writing the other control,
        /// so the event that write raises stops at once instead of writing back.
        /// </summary>
        private bool
            MaturityChanging = false;

        private void
            dtpMaturityDate_ValueChanged
        (
            object sender,
            EventArgs e
        )
        {
            if ( MaturityChanging )
            {
                return;
            }
            MaturityChanging = true;
            try
            {
                // Counts whole days between the date parts only. For example, receipt 10.03 at
                // 17:45 and maturity 25.03 at 08:00 give "15", and a maturity before the receipt
                // gives a negative number.
                txtMaturityDay.Text = ( dtpMaturityDate.Value.Date - dtpReceiptDateTime.Value.Date ).Days.ToString();
            }
            finally
            {
                // Cleared in finally so an exception cannot leave both handlers blocked.
                MaturityChanging = false;
            }
        }

        private void
            txtMaturityDay_TextChanged
        (
            object sender,
            EventArgs e
        )
        {
            if ( MaturityChanging )
            {
                return;
            }
            MaturityChanging = true;
            try
            {
                int
                    Value;
                // TryParse leaves Value at 0 on empty or non-numeric text, so the maturity falls
                // back to the receipt date. Negative numbers are accepted and move it earlier.
                int.TryParse( txtMaturityDay.Text, out Value );

                // The result is always at midnight. For example, receipt 10.03 with "30" gives
                // 09.04 00:00. A day count that goes past the picker's date range throws.
                dtpMaturityDate.Value = dtpReceiptDateTime.Value.Date + TimeSpan.FromDays( Value );
            }
            finally
            {
                // Released in finally for the same reason as in dtpMaturityDate_ValueChanged.
                MaturityChanging = false;
            }
        }

        #endregion

        #endregion

        #region Buttons

        /// <summary>
        /// Handles on 'btnOk' Button Click event.
        /// </summary>
        private void
            btnOk_Click
        (
            object sender,
            System.EventArgs e
        )
        {
            // The index casts rely on the list orders matching the enums, as in OnCreateForm.
            DocumentType = (CDocumentType)cmbDocumentType.SelectedIndex;
            ReceiptDateTime = dtpReceiptDateTime.Value;
            // Whatever CConverter.ToInt returns for the typed text becomes the stored number. No
            // range check is made here.
            DocumentNo = CConverter.ToInt( txtDocumentNo.Text, null );
            DocumentDateTime = dtpDocumentDateTime.Value;
            DocumentNo2 = CConverter.ToInt( txtDocumentNo2.Text, null );
            DocumentDateTime2 = dtpDocumentDateTime2.Value;
            SendDateTime = dtpSendDateTime.Value;
            MaturityDate = dtpMaturityDate.Value;
            StatusType = (CReceiptStatusType)cmbStatusType.SelectedIndex;
            Message = txtMessage.Text;
            Message2 = txtMessage2.Text;

            // This OK result is what Show turns into true.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Handles on 'btnApplyReceiptDateTimeToOthers' Button Click event.
        /// </summary>
        private void
            btnApplyReceiptDateTimeToOthers_Click
        (
            object sender,
            System.EventArgs e
        )
        {
            // Copies the full date and time of the receipt picker to the other pickers.
            dtpDocumentDateTime.Value = dtpReceiptDateTime.Value;
            dtpDocumentDateTime2.Value = dtpReceiptDateTime.Value;
            dtpSendDateTime.Value = dtpReceiptDateTime.Value;
            // Setting the maturity picker fires its ValueChanged handler, so the day-count box
            // becomes "0".
            dtpMaturityDate.Value = dtpReceiptDateTime.Value;
        }

        /// <summary>
        /// Handles on 'btnCancel' Button Click event.
        /// </summary>
        private void
            btnCancel_Click
        (
            object sender,
            System.EventArgs e
        )
        {
            // The designer already sets Cancel on this button; setting it here as well keeps the
            // result explicit before closing.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        #endregion

        #endregion
    }
}
