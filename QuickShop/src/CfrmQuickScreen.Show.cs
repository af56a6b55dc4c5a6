/*
 * Opens a new quick screen of the given type, non-modally, as an MDI child of the given form.
 */
using System.Windows.Forms;

namespace QuickShop
{
    public partial class CfrmQuickScreen : CfrmBaseForm
    {
        public static void Show(Form MDIParent, CQuickScreenType ScreenType)
        {
            // MdiParent is set before Show so the form opens inside the parent.
            CfrmQuickScreen child = new CfrmQuickScreen(ScreenType) { MdiParent = MDIParent };
            child.Show();
        }
    }
}
