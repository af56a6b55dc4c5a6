/*
 * Loads the list colours and font from CCommon.ColorAndFontSettings.GridColor onto the three
 * colour buttons' back colours and the font button's font. The user changes each value through the
 * shared colour dialog or the font dialog. The buttons themselves hold the edited values, so
 * nothing reaches the settings until OK builds a new CListColor from them and saves it; Cancel
 * leaves the settings as they were.
 */
using System;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// Edits CCommon.ColorAndFontSettings: the colours and font of the lists. Each colour button
	/// shows its colour, the font button its font.
	/// </summary>
	public class CfrmColorAndFontSettings : CfrmBaseForm
	{
		#region Fields

		private System.Windows.Forms.GroupBox grbGridColor;
		private System.Windows.Forms.Label lblTextColor;
		private System.Windows.Forms.Button btnTextColor;
		private System.Windows.Forms.Label lblBackColor;
		private System.Windows.Forms.Button btnBackColor;
		private System.Windows.Forms.Label lblAlternativeBackColor;
		private System.Windows.Forms.Button btnAlternativeBackColor;
		private System.Windows.Forms.Label lblFont;
		private System.Windows.Forms.Button btnFont;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ColorDialog cdColorDialog;
		private System.Windows.Forms.FontDialog fdFontDialog;
		private System.ComponentModel.Container components = null;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// SetLanguage runs after InitializeComponent because it overwrites the OK and Cancel texts
		/// the designer set; the current settings are then copied onto the buttons, which from here
		/// on are where btnOk_Click reads the values from.
		/// </summary>
		public CfrmColorAndFontSettings()
		{
			InitializeComponent();
			SetLanguage();

			CListColor GridColor = CCommon.ColorAndFontSettings.GridColor;
			CCommon.SetControlBackColor(btnTextColor, GridColor.ForeColor.ToColor());
			CCommon.SetControlBackColor(btnBackColor, GridColor.BackColor.ToColor());
			CCommon.SetControlBackColor(btnAlternativeBackColor, GridColor.AlternativeBackColor.ToColor());
			btnFont.Font = GridColor.Font.ToFont();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion Constructors

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.grbGridColor = new System.Windows.Forms.GroupBox();
			this.lblTextColor = new System.Windows.Forms.Label();
			this.btnTextColor = new System.Windows.Forms.Button();
			this.lblBackColor = new System.Windows.Forms.Label();
			this.btnBackColor = new System.Windows.Forms.Button();
			this.lblAlternativeBackColor = new System.Windows.Forms.Label();
			this.btnAlternativeBackColor = new System.Windows.Forms.Button();
			this.lblFont = new System.Windows.Forms.Label();
			this.btnFont = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.cdColorDialog = new System.Windows.Forms.ColorDialog();
			this.fdFontDialog = new System.Windows.Forms.FontDialog();
			this.grbGridColor.SuspendLayout();
			this.SuspendLayout();
			// 
			// grbGridColor
			// 
			this.grbGridColor.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblTextColor,
				this.btnTextColor,
				this.lblBackColor,
				this.btnBackColor,
				this.lblAlternativeBackColor,
				this.btnAlternativeBackColor,
				this.lblFont,
				this.btnFont});
			this.grbGridColor.Location = new System.Drawing.Point(8, 8);
			this.grbGridColor.Name = "grbGridColor";
			this.grbGridColor.Size = new System.Drawing.Size(296, 128);
			this.grbGridColor.TabIndex = 0;
			this.grbGridColor.Text = "Liste Renkleri ve Yazı Tipi";
			this.grbGridColor.TabStop = false;
			// 
			// lblTextColor
			// 
			this.lblTextColor.Location = new System.Drawing.Point(8, 20);
			this.lblTextColor.Name = "lblTextColor";
			this.lblTextColor.Size = new System.Drawing.Size(176, 16);
			this.lblTextColor.TabIndex = 0;
			this.lblTextColor.Text = "Yazı Rengi";
			// 
			// btnTextColor
			// 
			this.btnTextColor.Location = new System.Drawing.Point(192, 18);
			this.btnTextColor.Name = "btnTextColor";
			this.btnTextColor.Size = new System.Drawing.Size(96, 20);
			this.btnTextColor.TabIndex = 1;
			this.btnTextColor.Click += new System.EventHandler(this.Color_Click);
			// 
			// lblBackColor
			// 
			this.lblBackColor.Location = new System.Drawing.Point(8, 46);
			this.lblBackColor.Name = "lblBackColor";
			this.lblBackColor.Size = new System.Drawing.Size(176, 16);
			this.lblBackColor.TabIndex = 2;
			this.lblBackColor.Text = "Arka Plan Rengi";
			// 
			// btnBackColor
			// 
			this.btnBackColor.Location = new System.Drawing.Point(192, 44);
			this.btnBackColor.Name = "btnBackColor";
			this.btnBackColor.Size = new System.Drawing.Size(96, 20);
			this.btnBackColor.TabIndex = 3;
			this.btnBackColor.Click += new System.EventHandler(this.Color_Click);
			// 
			// lblAlternativeBackColor
			// 
			this.lblAlternativeBackColor.Location = new System.Drawing.Point(8, 72);
			this.lblAlternativeBackColor.Name = "lblAlternativeBackColor";
			this.lblAlternativeBackColor.Size = new System.Drawing.Size(176, 16);
			this.lblAlternativeBackColor.TabIndex = 4;
			this.lblAlternativeBackColor.Text = "Alternatif Arka Plan Rengi";
			// 
			// btnAlternativeBackColor
			// 
			this.btnAlternativeBackColor.Location = new System.Drawing.Point(192, 70);
			this.btnAlternativeBackColor.Name = "btnAlternativeBackColor";
			this.btnAlternativeBackColor.Size = new System.Drawing.Size(96, 20);
			this.btnAlternativeBackColor.TabIndex = 5;
			this.btnAlternativeBackColor.Click += new System.EventHandler(this.Color_Click);
			// 
			// lblFont
			// 
			this.lblFont.Location = new System.Drawing.Point(8, 98);
			this.lblFont.Name = "lblFont";
			this.lblFont.Size = new System.Drawing.Size(176, 16);
			this.lblFont.TabIndex = 6;
			this.lblFont.Text = "Yazı Tipi";
			// 
			// btnFont
			// 
			this.btnFont.Location = new System.Drawing.Point(192, 96);
			this.btnFont.Name = "btnFont";
			this.btnFont.Size = new System.Drawing.Size(96, 24);
			this.btnFont.TabIndex = 7;
			this.btnFont.Text = "AaBbÇç";
			this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(152, 144);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(232, 144);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// CfrmColorAndFontSettings
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(312, 175);
			this.Controls.Add(this.grbGridColor);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmColorAndFontSettings";
			this.Text = "Renk ve Yazı Tipi Ayarları";
			this.grbGridColor.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Windows Form Designer generated code

		#region Methods

		public override void SetLanguage()
		{
			base.SetLanguage();
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		/// <summary>
		/// Modal and disposed on return; the caller gets no result, as the dialog saves the
		/// settings itself on OK.
		/// </summary>
		public static void Show()
		{
			using (CfrmColorAndFontSettings Dialog = new CfrmColorAndFontSettings())
			{
				Dialog.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		/// <summary>
		/// Shared by the three colour buttons: the sender's own back colour seeds the dialog and
		/// receives the choice, so each button edits only its own colour, and cancelling the dialog
		/// leaves it unchanged.
		/// </summary>
		private void Color_Click(object sender, EventArgs e)
		{
			Control Control = (Control)sender;

			cdColorDialog.Color = Control.BackColor;
			if (cdColorDialog.ShowDialog(this) == DialogResult.OK)
				CCommon.SetControlBackColor(Control, cdColorDialog.Color);
		}

		private void btnFont_Click(object sender, EventArgs e)
		{
			fdFontDialog.Font = btnFont.Font;
			if (fdFontDialog.ShowDialog(this) == DialogResult.OK)
				btnFont.Font = fdFontDialog.Font;
		}

		/// <summary>
		/// The argument order is text, back, alternative back, then font; GridColor is replaced
		/// before Save runs, so the settings in memory already hold the new values when saving
		/// starts.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			CCommon.ColorAndFontSettings.GridColor = new CListColor(new CColor(btnTextColor.BackColor), new CColor(btnBackColor.BackColor), new CColor(btnAlternativeBackColor.BackColor), new CFont(btnFont.Font));
			CCommon.ColorAndFontSettings.Save();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion Methods
	}
}
