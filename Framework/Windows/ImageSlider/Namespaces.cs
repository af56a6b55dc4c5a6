// Framework.Windows.ImageSlider.Bridge and .Windows: QuickShop's files import these namespaces but
// use no type of them; the image slider is in part 002 (Framework.Windows.ImageSlider).
namespace Framework.Windows.ImageSlider.Bridge
{
}

namespace Framework.Windows.ImageSlider.Windows
{
}
