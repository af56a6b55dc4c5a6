/*
 * Base form for the application's windows. Each instance takes its opacity from a shared
 * percentage. On load, every form except the main one finds its toolbar and turns Esc and several
 * Ctrl key combinations into clicks on that toolbar's buttons. A button is matched by comparing
 * its caption with the localized CommonToolButtons text and is then passed to the virtual
 * ToolbarButtonClick, which subclasses override. Closing removes data bindings and forces a
 * collection, and F1 opens help keyed by the form's Name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Framework;

namespace QuickShop
{
	#region CfrmBaseForm

	/// <summary>
	/// CfrmBaseForm sınıfı ile formu tanımlayabilirsiniz
	/// </summary>
	public class CfrmBaseForm : Framework.Windows.Base.CBaseForm
	{
		#region Fields

		public static bool FirstCreate = true;

		/// <summary>
		/// Percentage shared by all forms and read only in the constructor, so changing it affects
		/// only forms created afterwards.
		/// </summary>
		public static int Opacity_ = 100;

		private System.ComponentModel.Container components = null;

		#endregion

		#region Layout Handlers


		public Framework.Windows.LayoutHandler.CFormLayoutHandler FormLayoutHandler;

		#endregion

		/// <summary>
		/// Stays null until OnFindControlType sets it; while it is null both key handlers do
		/// nothing.
		/// </summary>
		private System.Windows.Forms.ToolBar Bar;

		public CfrmBaseForm()
		{ 
			InitializeComponent();

			// The percentage is converted to the 0–1 form scale, so 100 gives 1.0 and 75 gives
			// 0.75.
			Opacity = Opacity_ / 100.0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);

			// A collection is forced after each explicit dispose and again after each close, so closing a
			// form briefly blocks the UI thread.
			if (disposing)
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer's metodu - Đçeriğini kod editörü ile değiştirmeyiniz
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CfrmBaseForm));
			this.FormLayoutHandler = new Framework.Windows.LayoutHandler.CFormLayoutHandler();
			this.FormLayoutHandler.Form = this;
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CfrmBaseForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CfrmBaseForm_KeyDown);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CfrmBaseForm_KeyPress);

		}

		#endregion

		#region Basic Functions

		private void OnFindControlType(object sender, EventArgs e)
		{
			// If the callback is raised more than once, each call overwrites Bar and the last
			// toolbar reported is the one used.
			Bar = sender as ToolBar;

			CCommon.PrepareToolbar(Bar);
		}

		public virtual void SetLanguage()
		{
		}

		#endregion

		#region Event Functions

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (this != CCommon.MainForm) CCommon.FindControlType(this, typeof (ToolBar), OnFindControlType);
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			// Bindings are removed before the forced collection so that objects held only by the
			// bindings can be collected in the same pass.
			CBinding.RemoveDataBindings(this);
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		protected override void OnHelpRequested(HelpEventArgs e)
		{
			base.OnHelpRequested(e);

			// Marking the event handled stops the default help processing. The topic is the form's
			// Name, which subclasses may change at construction.
			e.Handled = true;
			CCommon.ShowHelp(Name);
		}

		#region Toolbar Events

		public void CfrmBaseForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only visible, enabled buttons are considered. Esc (char 27) clicks the first button
			// whose caption equals CommonToolButtons[8] in the current language, and the loop
			// stops there.
			if (Bar != null)
			{
				for (int i = 0; i < Bar.Buttons.Count; i++)
				{
					if (Bar.Buttons[i].Visible && Bar.Buttons[i].Enabled)
					{
						if (CCommon.GetToolBarButtonText(Bar.Buttons[i]) == CRegional.CommonToolButtons[8][CCommon.LanguageIndex] && e.KeyChar == (char) 27)
						{
							e.Handled = true;

							ToolbarButtonClick(Bar.Buttons[i]);

							break;
						}

					}
				}
			}
		}

		public void CfrmBaseForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (Bar != null)
			{
				for (int i = 0; i < Bar.Buttons.Count; i++)
				{
					if (Bar.Buttons[i].Visible && Bar.Buttons[i].Enabled)
					{
						string s = CCommon.GetToolBarButtonText(Bar.Buttons[i]);

						// Key map by row: Ctrl+Insert→0, Ctrl+D→1, Ctrl+Delete→2, Ctrl+F→3,
						// Ctrl+Shift+F→4, Ctrl+R→9, Ctrl+K→7. A button whose caption was not set
						// from the same row never matches.
						if 
						(
							(s == CRegional.CommonToolButtons[0][CCommon.LanguageIndex] && e.Control && !e.Shift && e.KeyCode == Keys.Insert) ||

							(s == CRegional.CommonToolButtons[1][CCommon.LanguageIndex] && e.Control && !e.Shift && e.KeyCode == Keys.D) ||

							(s == CRegional.CommonToolButtons[2][CCommon.LanguageIndex] && e.Control && !e.Shift && e.KeyCode == Keys.Delete) ||

							(s == CRegional.CommonToolButtons[3][CCommon.LanguageIndex] && e.Control && !e.Shift && e.KeyCode == Keys.F) ||

							(s == CRegional.CommonToolButtons[4][CCommon.LanguageIndex] && e.Control && e.Shift && e.KeyCode == Keys.F) ||

							(s == CRegional.CommonToolButtons[9][CCommon.LanguageIndex] && e.Control && !e.Shift && e.KeyCode == Keys.R) ||

							(s == CRegional.CommonToolButtons[7][CCommon.LanguageIndex] && e.Control && !e.Shift && e.KeyCode == Keys.K)

						)
						{
							e.Handled = true;

							ToolbarButtonClick(Bar.Buttons[i]);

							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The default does nothing; subclasses compare the Button reference against their own
		/// buttons.
		/// </summary>
		public virtual void ToolbarButtonClick(ToolBarButton Button)
		{
		}

		#endregion

		#endregion
	}

	#endregion
}
