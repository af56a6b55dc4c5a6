/*
 * Runs an image slideshow inside a picture box. File names are gathered from the configured folder
 * and filter, and a Windows Forms timer advances ImageIndex and loads the next file. The Active
 * property is the single switch that applies settings, shows or hides the control, and starts or
 * stops the timer. The control either docks to an edge of its parent, with an optional splitter
 * kept on the same side, or moves into a CSlideForm window whose events it relays to its own
 * subscribers. Settings are loaded from and saved to the registry through CSlideSettings.
 * SetSettings must run after they change so the index, view, file list and timer interval are
 * refreshed.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.Utils;
using Framework.IO;
using Framework.Windows.PictureBox;

namespace Framework.Windows.ImageSlider
{
    [ToolboxBitmap(typeof(CImageSlider))]
    public class CImageSlider : CPictureBox
    {
        public CSlideSettings Settings;
        public StringCollection ImageFileNames;
        public Timer Timer;
        /// <summary>
        /// -1 means no image has been shown yet, so the next Forward step lands on 0.
        /// </summary>
        public int ImageIndex = -1;
        public ContextMenu Menu;
        public MenuItem miSettings;
        public MenuItem miActive;
        public CSlideForm SlideForm;
        private Splitter FSplitter;
        /// <summary>
        /// Parent the control had before it moved into the slide form; it is restored when that
        /// form is closed through CloseSlideForm.
        /// </summary>
        private Control PrevParent;
        /// <summary>
        /// Key under which StartStop handlers are kept in the inherited Events list.
        /// </summary>
        private static readonly object startStop = new object();

        /// <summary>
        /// Prepare loads the stored settings but forces Settings.Active to false, so the final
        /// assignment only hides the control. A slideshow starts only when Active is later set to
        /// true.
        /// </summary>
        public CImageSlider()
        {
            this.SizeChanged += new EventHandler(this.OnSizeChanged);
            this.DockChanged += new EventHandler(this.OnDockChanged);
            this.VisibleChanged += new EventHandler(this.OnVisibleChanged);
            this.Settings = new CSlideSettings();
            this.ImageFileNames = new StringCollection();
            this.Timer = new Timer();
            this.ContextMenu = this.Menu = new ContextMenu();
            this.Menu.Popup += new EventHandler(this.Menu_Popup);
            this.Menu.MenuItems.Add(this.miSettings = new MenuItem("Ayarlar", new EventHandler(this.Settings_Click)));
            this.Menu.MenuItems.Add("-");
            this.Menu.MenuItems.Add(this.miActive = new MenuItem("Aktif", new EventHandler(this.Active_Click)));
            // Uses the default WaitTime of a fresh CSlideSettings; SetSettings replaces it with
            // the stored value.
            this.Timer.Interval = this.Settings.WaitTime;
            this.Timer.Tick += new EventHandler(this.Timer_Tick);
            this.Prepare();
            this.Active = this.Settings.Active;
        }

        /// <summary>
        /// Rebuilds the list from ImageFolder, recursing into subfolders only for
        /// DirectoryAndSubDirectories, and passes the semicolon-separated filter as an array of
        /// extensions.
        /// </summary>
        public void LoadImageFileNames()
        {
            this.ImageFileNames.Clear();
            CIOHelper.FillFileNames(this.Settings.ImageFolder, this.Settings.ImageReadType == CSlideImageReadType.DirectoryAndSubDirectories, "", this.Settings.ImageFilter.Split(new char[] { ';' }), this.ImageFileNames);
        }

        /// <summary>
        /// Moves ImageIndex one step and wraps around. With 5 files, Forward from 4 reaches 5 and
        /// wraps to 0, and Backward from 0 wraps to 4. When Repeat is off, the wrap also sets
        /// Active to false, which stops the slideshow. Random picks any index in 0..Count-1,
        /// possibly the current one. SlideImage calls this only when the list is not empty.
        /// </summary>
        public void SetNewImageIndex(CSlideDirection Direction)
        {
            if (Direction == CSlideDirection.Forward)
            {
                this.ImageIndex++;
                if (this.ImageIndex >= this.ImageFileNames.Count)
                {
                    if (!this.Settings.Repeat)
                    {
                        this.Active = false;
                    }
                    this.ImageIndex = 0;
                }
            }
            else if (Direction == CSlideDirection.Backward)
            {
                this.ImageIndex--;
                if (this.ImageIndex < 0)
                {
                    if (!this.Settings.Repeat)
                    {
                        this.Active = false;
                    }
                    this.ImageIndex = this.ImageFileNames.Count - 1;
                }
            }
            else if (Direction == CSlideDirection.Random)
            {
                this.ImageIndex = CUtils.Randomizer.Next(this.ImageFileNames.Count);
            }
        }

        /// <summary>
        /// Does nothing on an empty list. The timer is paused while the file loads and while any
        /// error box is open, so no tick re-enters this method from the modal box's message loop.
        /// It is re-enabled to its earlier state only if still active, since a Repeat wrap or a Yes
        /// answer may have turned the slideshow off.
        /// </summary>
        public void SlideImage(CSlideDirection Direction)
        {
            if (this.ImageFileNames.Count != 0)
            {
                this.SetNewImageIndex(Direction);
                bool OldTimerActive = this.Timer.Enabled;
                this.Timer.Enabled = false;
                try
                {
                    base.Image = Image.FromFile(this.ImageFileNames[this.ImageIndex]);
                }
                catch (System.Exception ex)
                {
                    if (MessageBox.Show(this, "'" + this.ImageFileNames[this.ImageIndex] + "' dosyası yüklenirken hata oluştu !" + Environment.NewLine + Environment.NewLine + ex.Message + Environment.NewLine + Environment.NewLine + "Slaytı durdurmak ister misiniz ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                    {
                        this.Active = false;
                    }
                }
                finally
                {
                    if (this.Active)
                    {
                        this.Timer.Enabled = OldTimerActive;
                    }
                }
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            this.SlideImage(this.Settings.Direction);
        }

        /// <summary>
        /// Resets the index so the next Forward tick starts at the first file, then raises
        /// StartStop.
        /// </summary>
        private void Start()
        {
            this.ImageIndex = -1;
            this.Timer.Enabled = true;
            this.CallStartStopEvent();
        }

        /// <summary>
        /// Closing the slide form also puts the control back under its earlier parent.
        /// </summary>
        private void Stop()
        {
            this.Timer.Enabled = false;
            this.CloseSlideForm();
            this.CallStartStopEvent();
        }

        /// <summary>
        /// Raises StartStop when any handler is attached; Active already holds its new value at
        /// that point.
        /// </summary>
        private void CallStartStopEvent()
        {
            EventHandler handler = (EventHandler) base.Events[startStop];
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Replaces Settings with the stored copy and then applies it, so any reference to the
        /// previous Settings object goes stale.
        /// </summary>
        public void Prepare()
        {
            this.LoadSettings();
            this.SetSettings();
        }

        [DefaultValue(false)]
        public bool Active
        {
            get
            {
                return this.Settings.Active;
            }
            set
            {
                bool OldActive = this.Settings.Active;
                this.Settings.Active = value;
                if (value)
                {
                    this.SetSettings();
                }
                base.Visible = value;
                if (OldActive && !value)
                {
                    this.Stop();
                }
                else if (!OldActive && value)
                {
                    this.Start();
                }
            }
        }

        [DefaultValue((string) null)]
        public Splitter Splitter
        {
            get
            {
                return this.FSplitter;
            }
            set
            {
                this.FSplitter = value;
                this.SetSplitterDockType();
            }
        }

        /// <summary>
        /// Active is cleared after loading, so a stored true never starts the slideshow on its own.
        /// </summary>
        public void LoadSettings()
        {
            this.Settings = CSlideSettings.Load();
            this.Settings.Active = false;
        }

        public void SaveSettings()
        {
            this.Settings.Save();
        }

        public event EventHandler StartStop
        {
            add
            {
                base.Events.AddHandler(startStop, value);
            }
            remove
            {
                base.Events.RemoveHandler(startStop, value);
            }
        }

        /// <summary>
        /// Remembers the current parent before CSlideForm's constructor reparents the control and
        /// docks it to Fill. Opacity is stored as a percentage, so 80 becomes 0.8. The new form's
        /// load, close, resize and key events are forwarded to this control's matching events.
        /// </summary>
        public void ShowSlideForm()
        {
            this.PrevParent = base.Parent;
            this.SlideForm = new CSlideForm(this);
            this.SlideForm.TopMost = this.Settings.StayOnTop;
            this.SlideForm.Opacity = ((double) this.Settings.Opacity) / 100.0;
            this.SlideForm.Load += new EventHandler(this.OnLoadForm);
            this.SlideForm.Closed += new EventHandler(this.OnClosedForm);
            this.SlideForm.Resize += new EventHandler(this.OnResizeForm);
            this.SlideForm.KeyDown += new KeyEventHandler(this.OnKeyDownForm);
            this.SlideForm.KeyUp += new KeyEventHandler(this.OnKeyUpForm);
            this.SlideForm.KeyPress += new KeyPressEventHandler(this.OnKeyPressForm);
            this.SlideForm.Show();
        }

        /// <summary>
        /// Restores the earlier parent before closing, so CSlideForm.OnClosed finds the control no
        /// longer parented to it and leaves Parent alone.
        /// </summary>
        public void CloseSlideForm()
        {
            if (this.SlideForm != null)
            {
                Form frm = this.SlideForm;
                if (!frm.Disposing)
                {
                    if (this.PrevParent != null)
                    {
                        base.Parent = this.PrevParent;
                        this.PrevParent = null;
                    }
                    frm.Close();
                    // Close can reach this method again, because CSlideForm.OnClosed sets Active
                    // to false, which calls Stop. If that nested call already cleared SlideForm,
                    // the outer call skips Dispose.
                    if (this.SlideForm != null)
                    {
                        frm.Dispose();
                    }
                }
                this.SlideForm = null;
            }
        }

        /// <summary>
        /// Remembers dock and size only when the control is not filling a slide form. It then
        /// closes any slide form, which restores the parent. If active, it either opens a new
        /// window or docks to the configured edge; when inactive, only the closing happens.
        /// </summary>
        public void SetShowType()
        {
            DockStyle OldDock = DockStyle.None;
            int OldWidth = -1;
            int OldHeight = -1;
            if (base.Dock != DockStyle.Fill)
            {
                OldDock = base.Dock;
                OldWidth = base.Width;
                OldHeight = base.Height;
            }
            this.CloseSlideForm();
            if (this.Active)
            {
                if (this.Settings.Windowed)
                {
                    this.ShowSlideForm();
                }
                else if (this.Settings.DockType == CSlideDockType.DockLeft)
                {
                    base.Dock = DockStyle.Left;
                }
                else if (this.Settings.DockType == CSlideDockType.DockTop)
                {
                    base.Dock = DockStyle.Top;
                }
                else if (this.Settings.DockType == CSlideDockType.DockRight)
                {
                    base.Dock = DockStyle.Right;
                }
                else if (this.Settings.DockType == CSlideDockType.DockBottom)
                {
                    base.Dock = DockStyle.Bottom;
                }
                // When the dock moves between a vertical and a horizontal edge, width and height
                // swap so the thickness carries over. For example, a control docked Right at
                // 200×600 and moved to Top becomes 600 wide and 200 high. No swap happens when the
                // old dock was None or Fill.
                if ((base.Dock != DockStyle.Fill) && ((((OldDock == DockStyle.Left) || (OldDock == DockStyle.Right)) && ((base.Dock == DockStyle.Top) || (base.Dock == DockStyle.Bottom))) || (((OldDock == DockStyle.Top) || (OldDock == DockStyle.Bottom)) && ((base.Dock == DockStyle.Left) || (base.Dock == DockStyle.Right)))))
                {
                    base.Width = OldHeight;
                    base.Height = OldWidth;
                }
                base.BringToFront();
            }
        }

        /// <summary>
        /// The splitter is shown only while this control is visible and docked to an edge, and then
        /// it takes the same dock side. Either way it is moved to the front of its parent's
        /// z-order.
        /// </summary>
        public void SetSplitterDockType()
        {
            if (this.Splitter != null)
            {
                this.Splitter.Visible = ((base.Visible && (base.Dock != DockStyle.Fill)) && (base.Dock != DockStyle.None));
                if (this.Splitter.Visible)
                {
                    this.Splitter.Dock = base.Dock;
                }
                this.Splitter.BringToFront();
            }
        }

        /// <summary>
        /// Clears the image and index, re-applies the show mode and picture options, and reloads
        /// file names when active. A WaitTime of 0 becomes 1 because a Windows Forms timer rejects
        /// intervals below 1. When active, the first image is shown at once by calling the tick
        /// handler directly.
        /// </summary>
        public void SetSettings()
        {
            this.ImageIndex = -1;
            base.Image = null;
            this.SetShowType();
            base.ScaleImage = this.Settings.ScaleImage;
            base.TileImage = this.Settings.TileImage;
            base.SizeMode = this.Settings.SizeMode;
            this.BackColor = this.Settings.BackColor.ToColor();
            if (this.Active)
            {
                this.LoadImageFileNames();
            }
            if (this.Settings.WaitTime == 0)
            {
                this.Timer.Interval = 1;
            }
            else
            {
                this.Timer.Interval = this.Settings.WaitTime;
            }
            if (this.Active)
            {
                this.Timer_Tick(null, null);
            }
        }

        /// <summary>
        /// The dialog receives this Settings object. After OK, settings are saved and the Active
        /// value they then hold becomes the target. Settings.Active is first put back to the
        /// running state, so that setting Active to false really stops the slideshow. Setting
        /// Active to the target then restarts it with the new settings when the target is true.
        /// Returns whether OK was chosen.
        /// </summary>
        public bool ShowSettings()
        {
            bool OldActive = this.Active;
            bool res = false;
            using (CSlideSettingsForm frm = new CSlideSettingsForm(this.Settings))
            {
                if (this.SlideForm != null)
                {
                    frm.TopMost = this.SlideForm.TopMost;
                }
                res = frm.ShowDialog(this) == DialogResult.OK;
            }
            if (res)
            {
                this.SaveSettings();
                bool OldSettingsActive = this.Settings.Active;
                this.Settings.Active = OldActive;
                this.Active = false;
                this.Active = OldSettingsActive;
            }
            return res;
        }

        /// <summary>
        /// Keeps an edge-docked control at least 50 pixels smaller than its parent's client area
        /// along the docked axis. With an 800-wide parent, a Left-docked width of 780 drops to 750.
        /// The check is skipped while the form is minimized and its client size collapses.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            if (base.Parent != null)
            {
                Form parentForm = base.FindForm();
                if ((parentForm == null) || (parentForm.WindowState != FormWindowState.Minimized))
                {
                    int diffSize = 50;
                    if ((base.Dock == DockStyle.Left) || (base.Dock == DockStyle.Right))
                    {
                        if (base.Width > (base.Parent.ClientSize.Width - diffSize))
                        {
                            base.Width = base.Parent.ClientSize.Width - diffSize;
                        }
                    }
                    if ((base.Dock == DockStyle.Top) || (base.Dock == DockStyle.Bottom))
                    {
                        if (base.Height > (base.Parent.ClientSize.Height - diffSize))
                        {
                            base.Height = base.Parent.ClientSize.Height - diffSize;
                        }
                    }
                }
            }
        }

        private void OnDockChanged(object sender, EventArgs e)
        {
            this.SetSplitterDockType();
        }

        private void OnVisibleChanged(object sender, EventArgs e)
        {
            if (this.Splitter != null)
            {
                this.SetSplitterDockType();
            }
        }

        private void Settings_Click(object sender, EventArgs e)
        {
            this.ShowSettings();
        }

        private void Active_Click(object sender, EventArgs e)
        {
            this.Active = !this.Active;
        }

        /// <summary>
        /// Syncs the check mark with Active each time the menu opens.
        /// </summary>
        private void Menu_Popup(object sender, EventArgs e)
        {
            this.miActive.Checked = this.Active;
        }

        /// <summary>
        /// These relay handlers pass the slide form through as sender and do nothing when there are
        /// no subscribers.
        /// </summary>
        private void OnLoadForm(object sender, EventArgs e)
        {
            if (this.LoadForm != null)
            {
                this.LoadForm(sender, e);
            }
        }

        private void OnClosedForm(object sender, EventArgs e)
        {
            if (this.ClosedForm != null)
            {
                this.ClosedForm(sender, e);
            }
        }

        private void OnResizeForm(object sender, EventArgs e)
        {
            if (this.ResizeForm != null)
            {
                this.ResizeForm(sender, e);
            }
        }

        private void OnKeyDownForm(object sender, KeyEventArgs e)
        {
            if (this.KeyDownForm != null)
            {
                this.KeyDownForm(sender, e);
            }
        }

        private void OnKeyUpForm(object sender, KeyEventArgs e)
        {
            if (this.KeyUpForm != null)
            {
                this.KeyUpForm(sender, e);
            }
        }

        private void OnKeyPressForm(object sender, KeyPressEventArgs e)
        {
            if (this.KeyPressForm != null)
            {
                this.KeyPressForm(sender, e);
            }
        }

        public event EventHandler LoadForm;

        public event EventHandler ClosedForm;

        public event EventHandler ResizeForm;

        public event KeyEventHandler KeyDownForm;

        public event KeyEventHandler KeyUpForm;

        public event KeyPressEventHandler KeyPressForm;
    }
}
