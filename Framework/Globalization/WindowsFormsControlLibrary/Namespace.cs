// The maker's Framework.Globalization.WindowsFormsControlLibrary: QuickShop's files import it but
// use no type of it.
namespace Framework.Globalization.WindowsFormsControlLibrary
{
}
