// Framework.Misc.Calculator.Windows: QuickShop's files import this namespace but use no type of it;
// the calculator's form is in part 009 (Framework.Misc.Calculator).
namespace Framework.Misc.Calculator.Windows
{
}
