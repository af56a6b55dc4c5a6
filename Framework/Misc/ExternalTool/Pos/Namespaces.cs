// Framework.Misc.ExternalTool.Pos: QuickShop's files import this namespace but use no type of it.
namespace Framework.Misc.ExternalTool.Pos
{
}
