using System;
using System.Windows.Forms;

namespace Framework.Windows.Base
{
	#region CBaseForm

	/// <summary>
	/// Base of the library's forms and of QuickShop's CfrmBaseForm. KeyPreview lets the form see
	/// keys before the focused control, so the toolbar shortcuts (Esc, Ctrl+Insert, ...) and the
	/// calculator's key handlers work whichever control has the focus.
	/// </summary>
	public class CBaseForm : Form
	{
		#region Constructor

		public CBaseForm()
		{
			KeyPreview = true;
		}

		#endregion
	}

	#endregion
}
