using Framework.Windows.Base;

namespace Framework.Windows.DevExpressHelper
{
	#region CBaseXtraForm

	/// <summary>
	/// Base of the maker's forms that carry DevExpress editors (the DevExpress XtraForm of the
	/// maker's library): a CBaseForm.
	/// </summary>
	public class CBaseXtraForm : CBaseForm
	{
	}

	#endregion
}
