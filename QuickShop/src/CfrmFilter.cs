/*
 * A modal filter dialog built on CfrmSearch that adds a button for clearing every criterion and
 * confirming in one step. ShowFilter opens it over the main form and calls the given callback only
 * when the dialog ends with OK, so the caller can reapply its filter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows.LayoutHandler;

namespace QuickShop
{
	public class CfrmFilter : CfrmSearch
	{
		public Button btnShowAllRecords;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Both InitializeComponent calls run before anything else so the base panels and buttons
		/// exist when the extra button is moved into pnlButtons below. It is placed 8 pixels right
		/// of the clear button and level with OK.
		/// </summary>
		public CfrmFilter(CSearchInfo SearchInfo)
		{
			base.InitializeComponent();
			InitializeComponent();
			this.btnOk.Click +=new EventHandler(btnOk_Click);
			this.SearchInfo = SearchInfo;
			OnCreateForm();
			this.btnShowAllRecords.Parent = this.pnlButtons;
			this.btnShowAllRecords.Location = new Point(this.btnClearCriterias.Right + 8, this.btnOk.Top);
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
            this.btnShowAllRecords = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnShowAllRecords
            // 
            this.btnShowAllRecords.Location = new System.Drawing.Point(8, 304);
            this.btnShowAllRecords.Name = "btnShowAllRecords";
            this.btnShowAllRecords.Size = new System.Drawing.Size(128, 24);
            this.btnShowAllRecords.TabIndex = 1;
            this.btnShowAllRecords.Text = "Tüm Kayıtları &Göster";
            this.btnShowAllRecords.Click += new System.EventHandler(this.btnShowAllRecords_Click);
            // 
            // CfrmFilter
            // 
            this.ClientSize = new System.Drawing.Size(472, 333);
            this.Controls.Add(this.btnShowAllRecords);
            this.Name = "CfrmFilter";
            this.Text = "Filtre";
            this.ResumeLayout(false);

		}
		#endregion

		public static bool ShowFilter(CSearchInfo SearchInfo, EventHandlerWithoutParam OnFilter)
		{
			using (CfrmFilter frmFilter = new CfrmFilter(SearchInfo))
			{
				bool Result = frmFilter.ShowDialog(Framework.Windows.CWindowsHelper.MainForm) == DialogResult.OK;
				// A null callback is skipped; the OK result is returned either way.
				if (Result && (OnFilter != null)) 
				{
					OnFilter();
				}
				return Result;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnShowAllRecords_Click(object sender, EventArgs e)
		{
			// Clicking clear and then OK in that order runs OK's handlers on empty criteria, so
			// the dialog closes with OK and the filter callback sees no criteria.
			this.btnClearCriterias.PerformClick();
			this.btnOk.PerformClick();
		}
	}
}
