// The maker's Framework.Windows.Forms: QuickShop's files import it but use no type of it.
namespace Framework.Windows.Forms
{
}
