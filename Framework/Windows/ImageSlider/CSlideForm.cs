/*
 * Window that hosts a CImageSlider, dropping its border while maximized. The constructor reparents
 * the slider into the form with Fill docking and listens to the slider's mouse events, since the
 * slider covers the whole client area. Dragging with the left button moves the window,
 * double-click toggles maximized, Escape leaves maximized, and arrow keys step through images.
 * Closing detaches the handlers and sets the slider's Active to false, which stops the slideshow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Windows.ImageSlider
{
    public class CSlideForm : CBaseForm
    {
        private CImageSlider Slider;
        private bool IsMouseDown;
        /// <summary>
        /// Screen positions of the cursor and the window at the previous drag step.
        /// </summary>
        private Point MousePos;
        private Point MouseNewPos;
        private Point WindowPos;
        private Point WindowNewPos = new Point(0, 0);
        private Size WindowSize;
        /// <summary>
        /// True while WindowSize holds a size to write back after leaving maximized.
        /// </summary>
        private bool WindosSizeAssigned;
        private IContainer components;

        public CSlideForm(CImageSlider Slider)
        {
            this.InitializeComponent();
            this.Slider = Slider;
            this.Slider.Parent = this;
            this.Slider.Dock = DockStyle.Fill;
            this.Slider.DoubleClick += new EventHandler(this.OnDoubleClick);
            this.Slider.MouseDown += new MouseEventHandler(this.OnMouseDown);
            this.Slider.MouseUp += new MouseEventHandler(this.OnMouseUp);
            this.Slider.MouseMove += new MouseEventHandler(this.OnMouseMove);
        }

        /// <summary>
        /// The field is cleared before Active is set to false, since that call reaches
        /// CloseSlideForm, which closes this form again. The Parent check is true when the user
        /// closes the window directly, because CloseSlideForm restores the parent first otherwise.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (this.Slider != null)
            {
                CImageSlider Slider = this.Slider;
                this.Slider = null;
                Slider.DoubleClick -= new EventHandler(this.OnDoubleClick);
                Slider.MouseDown -= new MouseEventHandler(this.OnMouseDown);
                Slider.MouseUp -= new MouseEventHandler(this.OnMouseUp);
                Slider.MouseMove -= new MouseEventHandler(this.OnMouseMove);
                if (Slider.Parent == this)
                {
                    Slider.Parent = null;
                }
                Slider.Active = false;
            }
        }

        /// <summary>
        /// On leaving maximized, OnResize has already run for the state change and recorded
        /// WindowSize, which is written back here.
        /// </summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            if (base.WindowState == FormWindowState.Normal)
            {
                base.WindowState = FormWindowState.Maximized;
            }
            else
            {
                base.WindowState = FormWindowState.Normal;
                if (this.WindosSizeAssigned)
                {
                    this.WindosSizeAssigned = false;
                    base.Size = this.WindowSize;
                }
            }
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.IsMouseDown = true;
                this.MousePos = Control.MousePosition;
                this.WindowPos = base.Location;
            }
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.IsMouseDown = false;
            }
        }

        /// <summary>
        /// Each move shifts the window by the cursor delta, then makes the new positions the base
        /// for the next step. Pressed at (100,100) with the window at (50,50), a move to (110,95)
        /// puts the window at (60,45). No dragging happens while maximized.
        /// </summary>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsMouseDown && (base.WindowState != FormWindowState.Maximized))
            {
                this.MouseNewPos = Control.MousePosition;
                this.WindowNewPos.X = ((this.MouseNewPos.X - this.MousePos.X) + this.WindowPos.X);
                this.WindowNewPos.Y = ((this.MouseNewPos.Y - this.MousePos.Y) + this.WindowPos.Y);
                base.Location = this.WindowNewPos;
                this.WindowPos = this.WindowNewPos;
                this.MousePos = this.MouseNewPos;
            }
        }

        /// <summary>
        /// Maximized removes the border. On the way back, the first resize while the border is not
        /// yet Sizable records the size before the border returns, and OnDoubleClick writes it
        /// back. The slider is then sized to the client area.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (base.WindowState == FormWindowState.Maximized)
            {
                base.FormBorderStyle = FormBorderStyle.None;
            }
            else
            {
                if (!this.WindosSizeAssigned && (base.FormBorderStyle != FormBorderStyle.Sizable))
                {
                    this.WindosSizeAssigned = true;
                    this.WindowSize = base.Size;
                }
                base.FormBorderStyle = FormBorderStyle.Sizable;
                if (this.Slider != null)
                {
                    this.Slider.Size = new Size(base.ClientSize.Width, base.ClientSize.Height);
                }
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // '\x001b' is Escape; it only takes the window out of maximized.
            if ((e.KeyChar == '\x001b') && (base.WindowState == FormWindowState.Maximized))
            {
                base.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// KeyPreview from CBaseForm lets these keys reach the form while the slider has focus.
        /// Right or Down steps forward, and Left or Up steps backward.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Right) || (e.KeyCode == Keys.Down))
            {
                this.Slider.SlideImage(CSlideDirection.Forward);
            }
            else if ((e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Up))
            {
                this.Slider.SlideImage(CSlideDirection.Backward);
            }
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
            base.SuspendLayout();
            base.ClientSize = new Size(0x124, 0x111);
            base.Name = "CSlideForm";
            base.ShowInTaskbar = true;
            this.Text = "Slayt Penceresi";
            base.TopMost = true;
            base.ResumeLayout(false);
        }
    }
}
