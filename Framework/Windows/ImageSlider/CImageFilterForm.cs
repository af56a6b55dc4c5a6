/*
 * Dialog for choosing which image extensions the slideshow reads. It shows each entry of
 * CSlideSettings.ImageExtensions as a "*.EXT" check box and ticks those named in the
 * semicolon-separated Filter it is given. On OK it rebuilds Filter from the ticked entries. The
 * list's item order matches ImageExtensions, so an index means the same extension in both places.
 * Ctrl+A ticks all boxes and Ctrl+Shift+A clears them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.Utils;

namespace Framework.Windows.ImageSlider
{
    public class CImageFilterForm : CBaseForm
    {
        private IContainer components;
        private CheckedListBox lbFilter;
        private Button btnUnCheckAll;
        private Button btnCheckAll;
        private Button btnCancel;
        private Button btnOk;
        /// <summary>
        /// Extensions without the "*." prefix, separated by ';'. The caller reads it after OK.
        /// </summary>
        public string Filter;

        public CImageFilterForm(string Filter)
        {
            this.InitializeComponent();
            this.Filter = Filter;
            foreach (string ext in CSlideSettings.ImageExtensions)
            {
                this.lbFilter.Items.Add("*." + ext, false);
            }
            // Each known extension is checked against every filter part with
            // CUtils.InvariantCompare, and the first match ticks its box. Filter parts naming no
            // known extension have no effect.
            string[] fs = Filter.Split(new char[] { ';' });
            int i = 0;
            foreach (string ext in CSlideSettings.ImageExtensions)
            {
                foreach (string f in fs)
                {
                    if (CUtils.InvariantCompare(ext, f))
                    {
                        this.lbFilter.SetItemChecked(i, true);
                        break;
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// KeyData is compared exactly, so Ctrl+Shift+A never also fires the Ctrl+A branch.
        /// KeyPreview from CBaseForm delivers these keys while the list has focus.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyData == (Keys.Control | Keys.A))
            {
                this.btnCheckAll.PerformClick();
            }
            else if (e.KeyData == (Keys.Control | Keys.A | Keys.Shift))
            {
                this.btnUnCheckAll.PerformClick();
            }
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            CWindowsHelper.CheckListBox(this.lbFilter, true);
        }

        private void btnUnCheckAll_Click(object sender, EventArgs e)
        {
            CWindowsHelper.CheckListBox(this.lbFilter, false);
        }

        /// <summary>
        /// Joins the ticked extensions in list order. Ticking BMP and PNG gives "BMP;PNG", and
        /// ticking none gives an empty string.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Filter = "";
            for (int i = 0; i < this.lbFilter.Items.Count; i++)
            {
                if (this.lbFilter.GetItemChecked(i))
                {
                    if (!string.IsNullOrEmpty(this.Filter))
                    {
                        this.Filter += ";";
                    }
                    this.Filter += CSlideSettings.ImageExtensions[i];
                }
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CImageFilterForm));
            this.lbFilter = new CheckedListBox();
            this.btnUnCheckAll = new Button();
            this.btnCheckAll = new Button();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            base.SuspendLayout();
            this.lbFilter.IntegralHeight = false;
            this.lbFilter.Location = new Point(8, 8);
            this.lbFilter.MultiColumn = true;
            this.lbFilter.Name = "lbFilter";
            this.lbFilter.Size = new Size(256, 120);
            this.lbFilter.TabIndex = 0;
            this.btnUnCheckAll.Image = (Image) resources.GetObject("btnUnCheckAll.Image");
            this.btnUnCheckAll.Location = new Point(40, 136);
            this.btnUnCheckAll.Name = "btnUnCheckAll";
            this.btnUnCheckAll.Size = new Size(0x18, 0x17);
            this.btnUnCheckAll.TabIndex = 2;
            this.btnUnCheckAll.Click += new EventHandler(this.btnUnCheckAll_Click);
            this.btnCheckAll.Image = (Image) resources.GetObject("btnCheckAll.Image");
            this.btnCheckAll.Location = new Point(8, 136);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new Size(0x18, 0x17);
            this.btnCheckAll.TabIndex = 1;
            this.btnCheckAll.Click += new EventHandler(this.btnCheckAll_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0xc0, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x48, 0x18);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Location = new Point(0x70, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x48, 0x18);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            base.AcceptButton = this.btnOk;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x110, 0xa7);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnUnCheckAll);
            base.Controls.Add(this.btnCheckAll);
            base.Controls.Add(this.lbFilter);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CImageFilterForm";
            base.ShowInTaskbar = true;
            this.Text = "Resim Filtresi";
            base.TopMost = true;
            base.ResumeLayout(false);
        }
    }
}
