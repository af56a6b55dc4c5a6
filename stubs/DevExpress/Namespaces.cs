// Stand-in for the DevExpress namespaces that QuickShop's files import but use no type of
// (XtraGrid.Columns, XtraTab, XtraTabbedMdi): the commercial grid and tab controls are not to be
// had here.
namespace DevExpress.XtraGrid.Columns
{
}

namespace DevExpress.XtraTab
{
}

namespace DevExpress.XtraTabbedMdi
{
}
