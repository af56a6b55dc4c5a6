// Framework.Messenger.Windows: QuickShop's files import this namespace but use no type of it; the
// messenger client is in Framework.Messenger.
namespace Framework.Messenger.Windows
{
}
