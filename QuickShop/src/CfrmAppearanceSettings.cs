/*
 * Edits the shared appearance settings in CCommon.AppearanceSettings: five check boxes and an
 * opacity track bar are filled from them when the form is created. Moving the track bar previews
 * the opacity on this dialog only. OK writes every value back, copies the opacity into
 * CfrmBaseForm.Opacity_ and calls Save. Show reports whether the user confirmed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework.Windows.PictureBox;

namespace QuickShop
{
	public class CfrmAppearanceSettings : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.CheckBox chkShowCaption;
		private System.Windows.Forms.CheckBox chkShowToolbar;
		private System.Windows.Forms.CheckBox chkShowToolbarText;
		private System.Windows.Forms.CheckBox chkShowStatusBar;
		private System.Windows.Forms.GroupBox grbAppearance;
		private System.Windows.Forms.TrackBar tbOpacity;
		private System.Windows.Forms.GroupBox gbOpacity;
		private System.Windows.Forms.CheckBox chkShowMenu;
		private System.ComponentModel.Container components=null;
		public CfrmAppearanceSettings()
		{
			InitializeComponent();
			// Must follow InitializeComponent, since OnCreateForm reads and writes the controls it
			// creates.
			OnCreateForm();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.chkShowCaption = new System.Windows.Forms.CheckBox();
			this.chkShowMenu = new System.Windows.Forms.CheckBox();
			this.chkShowToolbar = new System.Windows.Forms.CheckBox();
			this.chkShowToolbarText = new System.Windows.Forms.CheckBox();
			this.chkShowStatusBar = new System.Windows.Forms.CheckBox();
			this.grbAppearance = new System.Windows.Forms.GroupBox();
			this.gbOpacity = new System.Windows.Forms.GroupBox();
			this.tbOpacity = new System.Windows.Forms.TrackBar();
			this.grbAppearance.SuspendLayout();
			this.gbOpacity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).BeginInit();
			this.SuspendLayout();

			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(168, 248);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(88, 248);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

			// 
			// chkShowCaption
			// 
			this.chkShowCaption.Location = new System.Drawing.Point(16, 24);
			this.chkShowCaption.Name = "chkShowCaption";
			this.chkShowCaption.Size = new System.Drawing.Size(192, 16);
			this.chkShowCaption.TabIndex = 0;
			this.chkShowCaption.Text = "Başlığı Göster";

			// 
			// chkShowMenu
			// 
			this.chkShowMenu.Location = new System.Drawing.Point(16, 48);
			this.chkShowMenu.Name = "chkShowMenu";
			this.chkShowMenu.Size = new System.Drawing.Size(192, 16);
			this.chkShowMenu.TabIndex = 1;
			this.chkShowMenu.Text = "Menüyü Göster";

			// 
			// chkShowToolbar
			// 
			this.chkShowToolbar.Location = new System.Drawing.Point(16, 72);
			this.chkShowToolbar.Name = "chkShowToolbar";
			this.chkShowToolbar.Size = new System.Drawing.Size(192, 16);
			this.chkShowToolbar.TabIndex = 2;
			this.chkShowToolbar.Text = "Araç Çubuğunu Göster";

			// 
			// chkShowToolbarText
			// 
			this.chkShowToolbarText.Location = new System.Drawing.Point(16, 96);
			this.chkShowToolbarText.Name = "chkShowToolbarText";
			this.chkShowToolbarText.Size = new System.Drawing.Size(192, 16);
			this.chkShowToolbarText.TabIndex = 3;
			this.chkShowToolbarText.Text = "Araç Çubuğu Yazılarını Göster";
			// 
			// chkShowStatusBar
			// 
			this.chkShowStatusBar.Location = new System.Drawing.Point(16, 120);
			this.chkShowStatusBar.Name = "chkShowStatusBar";
			this.chkShowStatusBar.Size = new System.Drawing.Size(192, 16);
			this.chkShowStatusBar.TabIndex = 4;
			this.chkShowStatusBar.Text = "Durum Çubuğunu Göster";
			// 
			// grbAppearance
			// 
			this.grbAppearance.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.chkShowToolbar,
																						this.chkShowToolbarText,
																						this.chkShowMenu,
																						this.chkShowCaption,
																						this.chkShowStatusBar});
			this.grbAppearance.Location = new System.Drawing.Point(16, 8);
			this.grbAppearance.Name = "grbAppearance";
			this.grbAppearance.Size = new System.Drawing.Size(224, 152);
			this.grbAppearance.TabIndex = 0;
			this.grbAppearance.TabStop = false;
			this.grbAppearance.Text = "Görünüm";
			// 
			// gbOpacity
			// 
			this.gbOpacity.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.tbOpacity});
			this.gbOpacity.Location = new System.Drawing.Point(16, 168);
			this.gbOpacity.Name = "gbOpacity";
			this.gbOpacity.Size = new System.Drawing.Size(224, 64);
			this.gbOpacity.TabIndex = 1;
			this.gbOpacity.TabStop = false;
			this.gbOpacity.Text = "Görünüm Oranı %";
			// 
			// tbOpacity
			// 
			this.tbOpacity.Location = new System.Drawing.Point(8, 16);
			this.tbOpacity.Maximum = 100;
			this.tbOpacity.Minimum = 10;
			this.tbOpacity.Name = "tbOpacity";
			this.tbOpacity.Size = new System.Drawing.Size(208, 42);
			this.tbOpacity.TabIndex = 0;
			this.tbOpacity.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbOpacity.Value = 10;
			this.tbOpacity.ValueChanged += new System.EventHandler(this.tbOpacity_ValueChanged);
			// 
			// CfrmAppearanceSettings
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(258, 287);
			this.Controls.Add(this.gbOpacity);
			this.Controls.Add(this.grbAppearance);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmAppearanceSettings";
			this.Text = "Görünüm Ayarları";
			this.grbAppearance.ResumeLayout(false);
			this.gbOpacity.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).EndInit();
			this.ResumeLayout(false);
		}

		public override void SetLanguage()
		{
			base.SetLanguage();
			// The index walks CRegional.AppearanceSettings in call order, so entry 0 is the form
			// title and entry 7 the opacity group; reordering these calls shifts every text.
			int i=0;
			CCommon.SetObjectText(this,CRegional.AppearanceSettings[i++]);
			CCommon.SetObjectText(grbAppearance,CRegional.AppearanceSettings[i++]);
			CCommon.SetObjectText(chkShowCaption,CRegional.AppearanceSettings[i++]);
			CCommon.SetObjectText(chkShowMenu,CRegional.AppearanceSettings[i++]);
			CCommon.SetObjectText(chkShowToolbar,CRegional.AppearanceSettings[i++]);
			CCommon.SetObjectText(chkShowToolbarText,CRegional.AppearanceSettings[i++]);
			CCommon.SetObjectText(chkShowStatusBar,CRegional.AppearanceSettings[i++]);
			CCommon.SetObjectText(gbOpacity,CRegional.AppearanceSettings[i++]);
			CCommon.SetObjectText(btnOk,CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel,CRegional.CommonButtons[1]);
		}
		public static bool Show()
		{
			using (CfrmAppearanceSettings iDialog=new CfrmAppearanceSettings())
			{
				// True only when btnOk_Click set DialogResult.OK after saving; the using block
				// disposes the dialog either way.
				return iDialog.ShowDialog(Framework.Windows.CWindowsHelper.MainForm)==DialogResult.OK;
			}
		}
		private void OnCreateForm()
		{
			SetLanguage();
			chkShowCaption.Checked=CCommon.AppearanceSettings.ShowCaption;
			chkShowMenu.Checked=CCommon.AppearanceSettings.ShowMenu;
			chkShowToolbar.Checked=CCommon.AppearanceSettings.ShowToolbar;
			chkShowToolbarText.Checked=CCommon.AppearanceSettings.ShowToolbarText;
			chkShowStatusBar.Checked=CCommon.AppearanceSettings.ShowStatusBar;
			// A stored value outside 10..100, such as 5 or 150, falls back to 100 instead of
			// making TrackBar.Value throw.
			tbOpacity.Value=(CCommon.AppearanceSettings.Opacity>tbOpacity.Maximum || CCommon.AppearanceSettings.Opacity<tbOpacity.Minimum?tbOpacity.Maximum:CCommon.AppearanceSettings.Opacity);
			// Setting Value fires ValueChanged only when it differs from the designer's 10, so the
			// caption is also set explicitly here.
			SetOpacityText();
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			CCommon.AppearanceSettings.ShowCaption=chkShowCaption.Checked;
			CCommon.AppearanceSettings.ShowMenu=chkShowMenu.Checked;
			CCommon.AppearanceSettings.ShowToolbar=chkShowToolbar.Checked;
			CCommon.AppearanceSettings.ShowToolbarText=chkShowToolbarText.Checked;
			CCommon.AppearanceSettings.ShowStatusBar=chkShowStatusBar.Checked;
			CCommon.AppearanceSettings.Opacity=tbOpacity.Value;
			CfrmBaseForm.Opacity_=CCommon.AppearanceSettings.Opacity;
			CCommon.AppearanceSettings.Save();
			DialogResult=DialogResult.OK;
			Close();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
			Close();
		}
		private void tbOpacity_ValueChanged(object sender, System.EventArgs e)
		{
			SetOpacityText();
			// Divides by 100d to get 0.1..1.0; integer division would give 0 for every value below
			// 100.
			Opacity=tbOpacity.Value/100d;
		}
		private void SetOpacityText()
		{
			gbOpacity.Text=CRegional.AppearanceSettings_Messages[0][CCommon.LanguageIndex]+tbOpacity.Value.ToString();
		}
	}
}
