/*
 * Base window for the slider's forms. It creates a CFormLayoutHandler bound to itself, loads the
 * icon from resources, centers on screen and turns on KeyPreview, so derived forms' key handlers
 * see keys before the focused control does.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows.LayoutHandler;

namespace Framework.Windows.ImageSlider
{
    public class CBaseForm : Form
    {
        private IContainer components;
        public CFormLayoutHandler FormLayoutHandler;

        public CBaseForm()
        {
            InitializeComponent();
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CBaseForm));
            this.FormLayoutHandler = new CFormLayoutHandler();
            this.SuspendLayout();
            this.FormLayoutHandler.Form = this;
            base.ClientSize = new Size(0x124, 0x111);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "CBaseForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
