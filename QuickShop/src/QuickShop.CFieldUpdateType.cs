/*
 * How a field is updated: set equal, increased or decreased.
 */
namespace QuickShop
{
    public enum CFieldUpdateType
    {
        Equalize,
        Increase,
        Decrease
    }
}
