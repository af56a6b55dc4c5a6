// The maker's DevExpress helpers: QuickShop's files import these namespaces but use no type of
// them (the DevExpress grid they served is not to be had here).
namespace Framework.Windows.DevExpress
{
}

namespace Framework.Windows.DevExpress.Windows.DataGridSupport
{
}
