/*
 * Edits a CSlideSettings object in place through a fixed-size dialog. The constructor copies the
 * settings into the controls with SetSettingsToView. OK, or Start, copies the controls back with
 * SetViewToSettings and closes with DialogResult.OK. Cancel closes without writing anything back,
 * except the image filter, which is stored as soon as its own dialog is confirmed. The wait time
 * is shown three ways at once (text box, descriptive label, and a slider over a table of preset
 * values), and the Suspend flag keeps those handlers from re-entering one another.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Framework;
using Framework.IO;
using Framework.Utils;
using Framework.Windows;
using Framework.Windows.LayoutHandler;
using Framework.Windows.PictureBox;

namespace Framework.Windows.ImageSlider
{
	public class CSlideSettingsForm : CBaseForm
	{
		/// <summary>
		/// Display names for the size-mode combo box; an item's index is cast straight to
		/// PictureBoxSizeMode, so the order must follow that enum's values.
		/// </summary>
		private string[] PictureBoxSizeModes = new string[] {"Normal", "Uzat", "Resim Boyutu", "Ortada"};
		/// <summary>
		/// Preset wait times in strictly increasing order, one per slider position; SetSliderValue
		/// depends on this ordering to find the slot for any value.
		/// </summary>
		private int[] SliderValues = new int[] { 0, 30, 100, 500, 1000, 2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000, 15000, 20000, 30000, 45000, 60000, 120000, 180000, 240000, 300000, 360000, 420000, 480000, 540000, 600000, 1200000, 1800000, 2400000, 3600000, 7200000, 14400000, 28800000, 86400000, 864000000 };
		private CSlideSettings Settings;
		/// <summary>
		/// True while a wait-time handler is updating the other wait-time controls, so their change
		/// events return early instead of looping.
		/// </summary>
		private bool Suspend;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Panel pnlSplitter;
		private System.Windows.Forms.GroupBox grbImageReadType;
		private System.Windows.Forms.RadioButton rdbDirectory;
		private System.Windows.Forms.RadioButton rdbDirectoryAndSubDirectories;
		private System.Windows.Forms.GroupBox grbDirection;
		private System.Windows.Forms.RadioButton rdbForward;
		private System.Windows.Forms.RadioButton rdbBackward;
		private System.Windows.Forms.RadioButton rdbRandom;
		private System.Windows.Forms.CheckBox chkRepeat;
		public System.Windows.Forms.TextBox txtWaitTime;
		private System.Windows.Forms.Label lblWaitTime;
		private System.Windows.Forms.TrackBar tbWaitTime;
		private System.Windows.Forms.CheckBox chkAutoStart;
		private System.Windows.Forms.GroupBox grbWaitTime;
		private System.Windows.Forms.RadioButton rdbDockTop;
		private System.Windows.Forms.Button btnImageFolder;
		public System.Windows.Forms.TextBox txtImageFolder;
		private System.Windows.Forms.Label lblImageFolder;
		private System.Windows.Forms.RadioButton rdbDockLeft;
		private System.Windows.Forms.RadioButton rdbDockRight;
		private System.Windows.Forms.RadioButton rdbDockBottom;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.CheckBox chkActive;
		private System.Windows.Forms.Button btnBackColor;
		private System.Windows.Forms.ColorDialog cdColorDialog;
		private System.Windows.Forms.ComboBox cmbSizeMode;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.GroupBox grbDockType;
		private System.Windows.Forms.CheckBox chkWindowed;
		private System.Windows.Forms.GroupBox grbWindowSettings;
		private System.Windows.Forms.GroupBox grbPaintSettings;
		private System.Windows.Forms.CheckBox chkStayOnTop;
		private System.Windows.Forms.CheckBox chkScaleImage;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.GroupBox grbOther;
		private System.Windows.Forms.Button btnFilter;
		private System.Windows.Forms.CheckBox chkTileImage;
		private System.Windows.Forms.GroupBox gbOpacity;
		private System.Windows.Forms.TrackBar tbOpacity;
		private System.Windows.Forms.Label lblOpacity;

		public CSlideSettingsForm(CSlideSettings Settings)
		{
			InitializeComponent();
			this.Settings = Settings;
			// Overrides the designer maximum so every table entry is reachable (37 entries give
			// positions 0–36).
			this.tbWaitTime.Maximum = SliderValues.Length - 1;
			// Items must exist before SetSettingsToView assigns SelectedIndex, or that assignment
			// falls outside the list.
			this.cmbSizeMode.Items.AddRange(PictureBoxSizeModes);
			SetSettingsToView();
		}
		
		private void btnImageFolder_Click(object sender, System.EventArgs e)
		{
			string Folder = this.txtImageFolder.Text;
			// The text box is updated only when the helper returns true, and it may change Folder
			// through the ref argument.
			if(CWindowsHelper.ShowFolderBrowserDialog(ref Folder, this))
			{
				this.txtImageFolder.Text = Folder;
			}
		}

		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			using(CImageFilterForm Frm = new CImageFilterForm(this.Settings.ImageFilter))
			{
				if(Frm.ShowDialog(this) == DialogResult.OK)
				{
					// Written to Settings immediately, so the new filter remains even if this form
					// is later cancelled.
					this.Settings.ImageFilter = Frm.Filter;
				}
			}
		}
		
		private void btnStart_Click(object sender, System.EventArgs e)
		{
			// Start means OK with Active forced on; the checkbox is set first so SetViewToSettings
			// saves it.
			this.chkActive.Checked = true;
			this.btnOk.PerformClick();
		}
		
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			SetViewToSettings();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnBackColor_Click(object sender, System.EventArgs e)
		{
			this.cdColorDialog.Color = this.btnBackColor.BackColor;
			if(this.cdColorDialog.ShowDialog(this) == DialogResult.OK)
			{
				// The button itself holds the chosen color, and SetViewToSettings reads it back
				// from BackColor.
				SetControlBackColor(this.btnBackColor, this.cdColorDialog.Color);
			}
		}

		private void txtWaitTime_TextChanged(object sender, System.EventArgs e)
		{
			if(this.Suspend)
			{
				return;
			}
			this.Suspend = true;
			try
			{
				int Value = 0;
				try
				{
					// Empty or non-numeric text leaves Value at 0, so SetWaitTime rewrites the box
					// to "0".
					Value = int.Parse(this.txtWaitTime.Text);
				}
				catch
				{
				}
				// The text is echoed back unchanged for numbers, and the slider moves to the
				// nearest slot without snapping the text; typing 250 leaves "250" but puts the
				// slider on position 3 (500).
				this.SetWaitTime(Value);
			}
			finally
			{
				this.Suspend = false;
			}
		}
		
		private void tbWaitTime_ValueChanged(object sender, System.EventArgs e)
		{
			if(this.Suspend)
			{
				return;
			}
			this.Suspend = true;
			try
			{
				// Dragging does snap: moving to position 3 writes 500 into the text box and label.
				this.SetWaitTime(this.SliderValues[this.tbWaitTime.Value]);
			}
			finally
			{
				this.Suspend = false;
			}
		}

		private void tbOpacity_ValueChanged(object sender, System.EventArgs e)
		{
			SetOpacityText();
		}
		
		private void chkWindowed_CheckedChanged(object sender, System.EventArgs e)
		{
			// Stay-on-top is only editable when windowed display is chosen.
			this.chkStayOnTop.Enabled = this.chkWindowed.Checked;
		}
		
		private void rdbRandom_CheckedChanged(object sender, System.EventArgs e)
		{
			// Repeat is disabled for random order.
			this.chkRepeat.Enabled = !this.rdbRandom.Checked;
		}
		
		private void cmbSizeMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Scale and tile options apply only to the first size mode (index 0).
			this.chkScaleImage.Enabled = (this.cmbSizeMode.SelectedIndex == 0);
			this.chkTileImage.Enabled = this.chkScaleImage.Enabled;
		}
		
		/// <summary>
		/// Inverts each RGB channel and always returns alpha 255, since FromArgb with three
		/// arguments sets no alpha; for example (255, 255, 0) becomes (0, 0, 255).
		/// </summary>
		public static Color InvertColor(Color Color)
		{
			return Color.FromArgb(255 - Color.R, 255 - Color.G, 255 - Color.B);
		}
		
		/// <summary>
		/// Uses the inverted color for the text so the caption contrasts with the chosen
		/// background.
		/// </summary>
		public static void SetControlBackColor(Control Control, Color Color)
		{
			Control.BackColor = Color;
			Control.ForeColor = InvertColor(Color);
		}
		
		private void SetSettingsToView()
		{
			this.txtImageFolder.Text = this.Settings.ImageFolder;
			// Each radio button is set from an equality test; if the stored value matches none of
			// them, no button in that group ends up checked.
			this.rdbDirectory.Checked = (this.Settings.ImageReadType == CSlideImageReadType.Directory);
			this.rdbDirectoryAndSubDirectories.Checked = (this.Settings.ImageReadType == CSlideImageReadType.DirectoryAndSubDirectories);
			this.rdbForward.Checked = (this.Settings.Direction == CSlideDirection.Forward);
			this.rdbBackward.Checked = (this.Settings.Direction == CSlideDirection.Backward);
			this.rdbRandom.Checked = (this.Settings.Direction == CSlideDirection.Random);
			this.chkRepeat.Checked = this.Settings.Repeat;
			// Runs while Suspend is false, so the text change it makes also passes through
			// txtWaitTime_TextChanged.
			this.SetWaitTime(this.Settings.WaitTime);
			this.rdbDockLeft.Checked = (this.Settings.DockType == CSlideDockType.DockLeft);
			this.rdbDockTop.Checked = (this.Settings.DockType == CSlideDockType.DockTop);
			this.rdbDockRight.Checked = (this.Settings.DockType == CSlideDockType.DockRight);
			this.rdbDockBottom.Checked = (this.Settings.DockType == CSlideDockType.DockBottom);
			this.chkWindowed.Checked = this.Settings.Windowed;
			// Called directly because assigning Checked its current value raises no
			// CheckedChanged, which would leave chkStayOnTop's enabled state unapplied.
			chkWindowed_CheckedChanged(null, null);
			this.chkStayOnTop.Checked = this.Settings.StayOnTop;
			// The track bar accepts 10–100; a stored value outside that range, such as 0, is shown
			// as 100 rather than throwing.
			this.tbOpacity.Value = (this.Settings.Opacity > this.tbOpacity.Maximum || this.Settings.Opacity < this.tbOpacity.Minimum) ? tbOpacity.Maximum : this.Settings.Opacity;
			SetOpacityText();
			SetControlBackColor(this.btnBackColor, this.Settings.BackColor.ToColor());
			this.chkScaleImage.Checked = this.Settings.ScaleImage;
			this.chkTileImage.Checked = this.Settings.TileImage;
			this.cmbSizeMode.SelectedIndex = (int)this.Settings.SizeMode;
			this.chkAutoStart.Checked = this.Settings.AutoStart;
			this.chkActive.Checked = this.Settings.Active;
		}

		private void SetViewToSettings()
		{
			this.Settings.ImageFolder = this.txtImageFolder.Text;
			// The checks are independent, so if no button in a group is checked, the previous
			// setting value is kept.
			if(this.rdbDirectory.Checked)
			{
				this.Settings.ImageReadType = CSlideImageReadType.Directory;
			}
			if(this.rdbDirectoryAndSubDirectories.Checked)
			{
				this.Settings.ImageReadType = CSlideImageReadType.DirectoryAndSubDirectories;
			}
			if(this.rdbForward.Checked)
			{
				this.Settings.Direction = CSlideDirection.Forward;
			}
			if(this.rdbBackward.Checked)
			{
				this.Settings.Direction = CSlideDirection.Backward;
			}
			if(this.rdbRandom.Checked)
			{
				this.Settings.Direction = CSlideDirection.Random;
			}
			this.Settings.Repeat = this.chkRepeat.Checked;
			try
			{
				// Unparsable text keeps the earlier WaitTime instead of storing 0.
				this.Settings.WaitTime = int.Parse(this.txtWaitTime.Text);
			}
			catch
			{
			}
			if(this.rdbDockLeft.Checked)
			{
				this.Settings.DockType = CSlideDockType.DockLeft;
			}
			if(this.rdbDockTop.Checked)
			{
				this.Settings.DockType = CSlideDockType.DockTop;
			}
			if(this.rdbDockRight.Checked)
			{
				this.Settings.DockType = CSlideDockType.DockRight;
			}
			if(this.rdbDockBottom.Checked)
			{
				this.Settings.DockType = CSlideDockType.DockBottom;
			}
			this.Settings.Windowed = this.chkWindowed.Checked;
			this.Settings.StayOnTop = this.chkStayOnTop.Checked;
			this.Settings.Opacity = this.tbOpacity.Value;
			this.Settings.BackColor = new CColor(this.btnBackColor.BackColor);
			this.Settings.ScaleImage = this.chkScaleImage.Checked;
			this.Settings.TileImage = this.chkTileImage.Checked;
			// Reverses the cast in SetSettingsToView: combo index to PictureBoxSizeMode.
			this.Settings.SizeMode = (PictureBoxSizeMode)this.cmbSizeMode.SelectedIndex;
			this.Settings.AutoStart = this.chkAutoStart.Checked;
			this.Settings.Active = this.chkActive.Checked;
		}
		
		/// <summary>
		/// Single place that updates the text, label and slider together; 0 gets a fixed label
		/// instead of CUtils.GetTimeText.
		/// </summary>
		private void SetWaitTime(int Value)
		{
			this.txtWaitTime.Text = Value.ToString();
			if(Value == 0)
			{
				this.lblWaitTime.Text = "(Bekleme Yok)";
			}
			else
			{
				this.lblWaitTime.Text = CUtils.GetTimeText(Value);
			}
			SetSliderValue(Value);
		}
		
		/// <summary>
		/// Picks the slot whose value equals Value, or the upper slot of the interval Value falls
		/// in, with values below the first or above the last clamped to the ends. For example, 250
		/// lies between 100 and 500 and selects position 3. The table is strictly increasing, so at
		/// most one slot matches even though the loop does not stop early.
		/// </summary>
		private void SetSliderValue(int Value)
		{
			for(int SliderIndex = 0; SliderIndex < SliderValues.Length; SliderIndex++)
			{
				if(	Value == this.SliderValues[SliderIndex] ||
						(SliderIndex == (this.SliderValues.Length - 1) && Value > this.SliderValues[SliderIndex]) ||
						(SliderIndex == 0 && Value < this.SliderValues[SliderIndex]) ||
						(SliderIndex > 0 && Value > this.SliderValues[SliderIndex - 1] && Value < this.SliderValues[SliderIndex])
				)
				{
					this.tbWaitTime.Value = SliderIndex;
				}
			}
		}
		
		private void SetOpacityText()
		{
			// The value is shown with the percent sign first, e.g. "%75".
			this.lblOpacity.Text = "%" + this.tbOpacity.Value.ToString();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Disposes the designer component container, if one was created, before the base
				// form releases its own resources.
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.grbImageReadType = new System.Windows.Forms.GroupBox();
			this.rdbDirectoryAndSubDirectories = new System.Windows.Forms.RadioButton();
			this.rdbDirectory = new System.Windows.Forms.RadioButton();
			this.btnImageFolder = new System.Windows.Forms.Button();
			this.txtImageFolder = new System.Windows.Forms.TextBox();
			this.lblImageFolder = new System.Windows.Forms.Label();
			this.grbDirection = new System.Windows.Forms.GroupBox();
			this.rdbRandom = new System.Windows.Forms.RadioButton();
			this.rdbBackward = new System.Windows.Forms.RadioButton();
			this.rdbForward = new System.Windows.Forms.RadioButton();
			this.chkRepeat = new System.Windows.Forms.CheckBox();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.grbWaitTime = new System.Windows.Forms.GroupBox();
			this.tbWaitTime = new System.Windows.Forms.TrackBar();
			this.txtWaitTime = new System.Windows.Forms.TextBox();
			this.lblWaitTime = new System.Windows.Forms.Label();
			this.chkAutoStart = new System.Windows.Forms.CheckBox();
			this.rdbDockTop = new System.Windows.Forms.RadioButton();
			this.rdbDockLeft = new System.Windows.Forms.RadioButton();
			this.rdbDockRight = new System.Windows.Forms.RadioButton();
			this.rdbDockBottom = new System.Windows.Forms.RadioButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.btnBackColor = new System.Windows.Forms.Button();
			this.cmbSizeMode = new System.Windows.Forms.ComboBox();
			this.cdColorDialog = new System.Windows.Forms.ColorDialog();
			this.btnStart = new System.Windows.Forms.Button();
			this.chkStayOnTop = new System.Windows.Forms.CheckBox();
			this.grbDockType = new System.Windows.Forms.GroupBox();
			this.grbWindowSettings = new System.Windows.Forms.GroupBox();
			this.chkWindowed = new System.Windows.Forms.CheckBox();
			this.grbPaintSettings = new System.Windows.Forms.GroupBox();
			this.chkTileImage = new System.Windows.Forms.CheckBox();
			this.chkScaleImage = new System.Windows.Forms.CheckBox();
			this.grbOther = new System.Windows.Forms.GroupBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.btnFilter = new System.Windows.Forms.Button();
			this.gbOpacity = new System.Windows.Forms.GroupBox();
			this.lblOpacity = new System.Windows.Forms.Label();
			this.tbOpacity = new System.Windows.Forms.TrackBar();
			this.grbImageReadType.SuspendLayout();
			this.grbDirection.SuspendLayout();
			this.grbWaitTime.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbWaitTime)).BeginInit();
			this.grbDockType.SuspendLayout();
			this.grbWindowSettings.SuspendLayout();
			this.grbPaintSettings.SuspendLayout();
			this.grbOther.SuspendLayout();
			this.gbOpacity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(416, 452);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(336, 452);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 12;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// grbImageReadType
			// 
			this.grbImageReadType.Controls.Add(this.rdbDirectoryAndSubDirectories);
			this.grbImageReadType.Controls.Add(this.rdbDirectory);
			this.grbImageReadType.Location = new System.Drawing.Point(8, 32);
			this.grbImageReadType.Name = "grbImageReadType";
			this.grbImageReadType.Size = new System.Drawing.Size(480, 88);
			this.grbImageReadType.TabIndex = 3;
			this.grbImageReadType.TabStop = false;
			this.grbImageReadType.Text = "Klasör Ayarı";
			// 
			// rdbDirectoryAndSubDirectories
			// 
			this.rdbDirectoryAndSubDirectories.Location = new System.Drawing.Point(16, 56);
			this.rdbDirectoryAndSubDirectories.Name = "rdbDirectoryAndSubDirectories";
			this.rdbDirectoryAndSubDirectories.Size = new System.Drawing.Size(448, 16);
			this.rdbDirectoryAndSubDirectories.TabIndex = 1;
			this.rdbDirectoryAndSubDirectories.Text = "Seçilen Klasör Ve Alt Klasörlerdeki Tüm Resimler";
			// 
			// rdbDirectory
			// 
			this.rdbDirectory.Location = new System.Drawing.Point(16, 24);
			this.rdbDirectory.Name = "rdbDirectory";
			this.rdbDirectory.Size = new System.Drawing.Size(448, 16);
			this.rdbDirectory.TabIndex = 0;
			this.rdbDirectory.Text = "Seçilen Klasördeki Tüm Resimler";
			// 
			// btnImageFolder
			// 
			this.btnImageFolder.Location = new System.Drawing.Point(408, 8);
			this.btnImageFolder.Name = "btnImageFolder";
			this.btnImageFolder.Size = new System.Drawing.Size(24, 24);
			this.btnImageFolder.TabIndex = 1;
			this.btnImageFolder.Text = "...";
			this.btnImageFolder.Click += new System.EventHandler(this.btnImageFolder_Click);
			// 
			// txtImageFolder
			// 
			this.txtImageFolder.Location = new System.Drawing.Point(136, 8);
			this.txtImageFolder.Name = "txtImageFolder";
			this.txtImageFolder.Size = new System.Drawing.Size(264, 20);
			this.txtImageFolder.TabIndex = 0;
			// 
			// lblImageFolder
			// 
			this.lblImageFolder.Location = new System.Drawing.Point(8, 8);
			this.lblImageFolder.Name = "lblImageFolder";
			this.lblImageFolder.Size = new System.Drawing.Size(120, 16);
			this.lblImageFolder.TabIndex = 28;
			this.lblImageFolder.Text = "Resim Klasörü";
			// 
			// grbDirection
			// 
			this.grbDirection.Controls.Add(this.rdbRandom);
			this.grbDirection.Controls.Add(this.rdbBackward);
			this.grbDirection.Controls.Add(this.rdbForward);
			this.grbDirection.Controls.Add(this.chkRepeat);
			this.grbDirection.Controls.Add(this.pnlSplitter);
			this.grbDirection.Location = new System.Drawing.Point(8, 128);
			this.grbDirection.Name = "grbDirection";
			this.grbDirection.Size = new System.Drawing.Size(119, 152);
			this.grbDirection.TabIndex = 4;
			this.grbDirection.TabStop = false;
			this.grbDirection.Text = "Sıra";
			// 
			// rdbRandom
			// 
			this.rdbRandom.Location = new System.Drawing.Point(16, 88);
			this.rdbRandom.Name = "rdbRandom";
			this.rdbRandom.Size = new System.Drawing.Size(88, 16);
			this.rdbRandom.TabIndex = 2;
			this.rdbRandom.Text = "Rastgele";
			this.rdbRandom.CheckedChanged += new System.EventHandler(this.rdbRandom_CheckedChanged);
			// 
			// rdbBackward
			// 
			this.rdbBackward.Location = new System.Drawing.Point(16, 56);
			this.rdbBackward.Name = "rdbBackward";
			this.rdbBackward.Size = new System.Drawing.Size(88, 16);
			this.rdbBackward.TabIndex = 1;
			this.rdbBackward.Text = "Geri";
			// 
			// rdbForward
			// 
			this.rdbForward.Location = new System.Drawing.Point(16, 24);
			this.rdbForward.Name = "rdbForward";
			this.rdbForward.Size = new System.Drawing.Size(88, 16);
			this.rdbForward.TabIndex = 0;
			this.rdbForward.Text = "İleri";
			// 
			// chkRepeat
			// 
			this.chkRepeat.Location = new System.Drawing.Point(16, 128);
			this.chkRepeat.Name = "chkRepeat";
			this.chkRepeat.Size = new System.Drawing.Size(88, 16);
			this.chkRepeat.TabIndex = 3;
			this.chkRepeat.Text = "Tekrar Et";
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Location = new System.Drawing.Point(8, 112);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(104, 4);
			this.pnlSplitter.TabIndex = 33;
			// 
			// grbWaitTime
			// 
			this.grbWaitTime.Controls.Add(this.tbWaitTime);
			this.grbWaitTime.Controls.Add(this.txtWaitTime);
			this.grbWaitTime.Controls.Add(this.lblWaitTime);
			this.grbWaitTime.Location = new System.Drawing.Point(296, 128);
			this.grbWaitTime.Name = "grbWaitTime";
			this.grbWaitTime.Size = new System.Drawing.Size(192, 152);
			this.grbWaitTime.TabIndex = 6;
			this.grbWaitTime.TabStop = false;
			this.grbWaitTime.Text = "Bekleme Süresi";
			// 
			// tbWaitTime
			// 
			this.tbWaitTime.Location = new System.Drawing.Point(8, 96);
			this.tbWaitTime.Maximum = 37;
			this.tbWaitTime.Name = "tbWaitTime";
			this.tbWaitTime.Size = new System.Drawing.Size(176, 42);
			this.tbWaitTime.TabIndex = 1;
			this.tbWaitTime.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.tbWaitTime.ValueChanged += new System.EventHandler(this.tbWaitTime_ValueChanged);
			// 
			// txtWaitTime
			// 
			this.txtWaitTime.Location = new System.Drawing.Point(16, 32);
			this.txtWaitTime.Name = "txtWaitTime";
			this.txtWaitTime.Size = new System.Drawing.Size(160, 20);
			this.txtWaitTime.TabIndex = 0;
			this.txtWaitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWaitTime.TextChanged += new System.EventHandler(this.txtWaitTime_TextChanged);
			// 
			// lblWaitTime
			// 
			this.lblWaitTime.Location = new System.Drawing.Point(16, 64);
			this.lblWaitTime.Name = "lblWaitTime";
			this.lblWaitTime.Size = new System.Drawing.Size(160, 16);
			this.lblWaitTime.TabIndex = 29;
			this.lblWaitTime.Text = "<WaitTime>";
			// 
			// chkAutoStart
			// 
			this.chkAutoStart.Location = new System.Drawing.Point(16, 24);
			this.chkAutoStart.Name = "chkAutoStart";
			this.chkAutoStart.Size = new System.Drawing.Size(160, 16);
			this.chkAutoStart.TabIndex = 8;
			this.chkAutoStart.Text = "Program Açılınca Başla";
			// 
			// rdbDockTop
			// 
			this.rdbDockTop.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdbDockTop.Location = new System.Drawing.Point(16, 24);
			this.rdbDockTop.Name = "rdbDockTop";
			this.rdbDockTop.Size = new System.Drawing.Size(104, 24);
			this.rdbDockTop.TabIndex = 5;
			this.ttToolTip.SetToolTip(this.rdbDockTop, "Yukarı Yapıştır");
			// 
			// rdbDockLeft
			// 
			this.rdbDockLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdbDockLeft.Location = new System.Drawing.Point(16, 48);
			this.rdbDockLeft.Name = "rdbDockLeft";
			this.rdbDockLeft.Size = new System.Drawing.Size(24, 64);
			this.rdbDockLeft.TabIndex = 4;
			this.ttToolTip.SetToolTip(this.rdbDockLeft, "Sola Yapıştır");
			// 
			// rdbDockRight
			// 
			this.rdbDockRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdbDockRight.Location = new System.Drawing.Point(96, 48);
			this.rdbDockRight.Name = "rdbDockRight";
			this.rdbDockRight.Size = new System.Drawing.Size(24, 64);
			this.rdbDockRight.TabIndex = 6;
			this.ttToolTip.SetToolTip(this.rdbDockRight, "Sağa Yapıştır");
			// 
			// rdbDockBottom
			// 
			this.rdbDockBottom.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdbDockBottom.Location = new System.Drawing.Point(16, 112);
			this.rdbDockBottom.Name = "rdbDockBottom";
			this.rdbDockBottom.Size = new System.Drawing.Size(104, 24);
			this.rdbDockBottom.TabIndex = 7;
			this.ttToolTip.SetToolTip(this.rdbDockBottom, "Aşağı Yapıştır");
			// 
			// chkActive
			// 
			this.chkActive.Location = new System.Drawing.Point(192, 24);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(56, 16);
			this.chkActive.TabIndex = 9;
			this.chkActive.Text = "Aktif";
			// 
			// btnBackColor
			// 
			this.btnBackColor.Location = new System.Drawing.Point(128, 16);
			this.btnBackColor.Name = "btnBackColor";
			this.btnBackColor.Size = new System.Drawing.Size(88, 24);
			this.btnBackColor.TabIndex = 2;
			this.btnBackColor.Text = "Zemin Rengi";
			this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
			// 
			// cmbSizeMode
			// 
			this.cmbSizeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSizeMode.Location = new System.Drawing.Point(128, 56);
			this.cmbSizeMode.Name = "cmbSizeMode";
			this.cmbSizeMode.Size = new System.Drawing.Size(88, 21);
			this.cmbSizeMode.TabIndex = 3;
			this.cmbSizeMode.SelectedIndexChanged += new System.EventHandler(this.cmbSizeMode_SelectedIndexChanged);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(256, 452);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(72, 24);
			this.btnStart.TabIndex = 11;
			this.btnStart.Text = "&Başlat";
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// chkStayOnTop
			// 
			this.chkStayOnTop.Location = new System.Drawing.Point(16, 56);
			this.chkStayOnTop.Name = "chkStayOnTop";
			this.chkStayOnTop.Size = new System.Drawing.Size(112, 16);
			this.chkStayOnTop.TabIndex = 1;
			this.chkStayOnTop.Text = "Daima En Üstte";
			// 
			// grbDockType
			// 
			this.grbDockType.Controls.Add(this.rdbDockLeft);
			this.grbDockType.Controls.Add(this.rdbDockRight);
			this.grbDockType.Controls.Add(this.rdbDockBottom);
			this.grbDockType.Controls.Add(this.rdbDockTop);
			this.grbDockType.Location = new System.Drawing.Point(144, 128);
			this.grbDockType.Name = "grbDockType";
			this.grbDockType.Size = new System.Drawing.Size(136, 152);
			this.grbDockType.TabIndex = 5;
			this.grbDockType.TabStop = false;
			this.grbDockType.Text = "Gösterim Şekli";
			// 
			// grbWindowSettings
			// 
			this.grbWindowSettings.Controls.Add(this.chkWindowed);
			this.grbWindowSettings.Controls.Add(this.chkStayOnTop);
			this.grbWindowSettings.Location = new System.Drawing.Point(8, 288);
			this.grbWindowSettings.Name = "grbWindowSettings";
			this.grbWindowSettings.Size = new System.Drawing.Size(136, 88);
			this.grbWindowSettings.TabIndex = 7;
			this.grbWindowSettings.TabStop = false;
			this.grbWindowSettings.Text = "Pencere Ayarları";
			// 
			// chkWindowed
			// 
			this.chkWindowed.Location = new System.Drawing.Point(16, 24);
			this.chkWindowed.Name = "chkWindowed";
			this.chkWindowed.Size = new System.Drawing.Size(112, 16);
			this.chkWindowed.TabIndex = 0;
			this.chkWindowed.Text = "Pencerede Göster";
			this.chkWindowed.CheckedChanged += new System.EventHandler(this.chkWindowed_CheckedChanged);
			// 
			// grbPaintSettings
			// 
			this.grbPaintSettings.Controls.Add(this.chkTileImage);
			this.grbPaintSettings.Controls.Add(this.btnBackColor);
			this.grbPaintSettings.Controls.Add(this.chkScaleImage);
			this.grbPaintSettings.Controls.Add(this.cmbSizeMode);
			this.grbPaintSettings.Location = new System.Drawing.Point(256, 288);
			this.grbPaintSettings.Name = "grbPaintSettings";
			this.grbPaintSettings.Size = new System.Drawing.Size(232, 88);
			this.grbPaintSettings.TabIndex = 9;
			this.grbPaintSettings.TabStop = false;
			this.grbPaintSettings.Text = "Boyama Ayarları";
			// 
			// chkTileImage
			// 
			this.chkTileImage.Location = new System.Drawing.Point(16, 56);
			this.chkTileImage.Name = "chkTileImage";
			this.chkTileImage.Size = new System.Drawing.Size(112, 16);
			this.chkTileImage.TabIndex = 1;
			this.chkTileImage.Text = "Resmi Döşe";
			// 
			// chkScaleImage
			// 
			this.chkScaleImage.Location = new System.Drawing.Point(16, 24);
			this.chkScaleImage.Name = "chkScaleImage";
			this.chkScaleImage.Size = new System.Drawing.Size(112, 16);
			this.chkScaleImage.TabIndex = 0;
			this.chkScaleImage.Text = "Orantılı Boyutlandır";
			// 
			// grbOther
			// 
			this.grbOther.Controls.Add(this.checkBox1);
			this.grbOther.Controls.Add(this.chkActive);
			this.grbOther.Controls.Add(this.chkAutoStart);
			this.grbOther.Location = new System.Drawing.Point(8, 384);
			this.grbOther.Name = "grbOther";
			this.grbOther.Size = new System.Drawing.Size(480, 56);
			this.grbOther.TabIndex = 10;
			this.grbOther.TabStop = false;
			this.grbOther.Text = "Çalışma Ayarları";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(40, 104);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(184, 16);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "Yeni Pencerede Göster";
			// 
			// btnFilter
			// 
			this.btnFilter.Location = new System.Drawing.Point(440, 8);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(48, 24);
			this.btnFilter.TabIndex = 2;
			this.btnFilter.Text = "Filtre";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// gbOpacity
			// 
			this.gbOpacity.Controls.Add(this.lblOpacity);
			this.gbOpacity.Controls.Add(this.tbOpacity);
			this.gbOpacity.Location = new System.Drawing.Point(160, 288);
			this.gbOpacity.Name = "gbOpacity";
			this.gbOpacity.Size = new System.Drawing.Size(80, 88);
			this.gbOpacity.TabIndex = 8;
			this.gbOpacity.TabStop = false;
			this.gbOpacity.Text = "Görünme Oranı";
			// 
			// lblOpacity
			// 
			this.lblOpacity.Location = new System.Drawing.Point(8, 16);
			this.lblOpacity.Name = "lblOpacity";
			this.lblOpacity.Size = new System.Drawing.Size(64, 16);
			this.lblOpacity.TabIndex = 29;
			this.lblOpacity.Text = "%0";
			// 
			// tbOpacity
			// 
			this.tbOpacity.Location = new System.Drawing.Point(8, 40);
			this.tbOpacity.Maximum = 100;
			this.tbOpacity.Minimum = 10;
			this.tbOpacity.Name = "tbOpacity";
			this.tbOpacity.Size = new System.Drawing.Size(64, 42);
			this.tbOpacity.TabIndex = 0;
			this.tbOpacity.TickStyle = System.Windows.Forms.TickStyle.None;
			this.tbOpacity.Value = 10;
			this.tbOpacity.ValueChanged += new System.EventHandler(this.tbOpacity_ValueChanged);
			// 
			// CSlideSettingsForm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(498, 487);
			this.Controls.Add(this.gbOpacity);
			this.Controls.Add(this.grbWindowSettings);
			this.Controls.Add(this.btnFilter);
			this.Controls.Add(this.grbOther);
			this.Controls.Add(this.grbPaintSettings);
			this.Controls.Add(this.grbDockType);
			this.Controls.Add(this.btnStart);
			this.Controls.Add(this.grbWaitTime);
			this.Controls.Add(this.grbDirection);
			this.Controls.Add(this.btnImageFolder);
			this.Controls.Add(this.txtImageFolder);
			this.Controls.Add(this.lblImageFolder);
			this.Controls.Add(this.grbImageReadType);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CSlideSettingsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Slayt Ayarları";
			this.grbImageReadType.ResumeLayout(false);
			this.grbDirection.ResumeLayout(false);
			this.grbWaitTime.ResumeLayout(false);
			this.grbWaitTime.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbWaitTime)).EndInit();
			this.grbDockType.ResumeLayout(false);
			this.grbWindowSettings.ResumeLayout(false);
			this.grbPaintSettings.ResumeLayout(false);
			this.grbOther.ResumeLayout(false);
			this.gbOpacity.ResumeLayout(false);
			this.gbOpacity.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbOpacity)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
