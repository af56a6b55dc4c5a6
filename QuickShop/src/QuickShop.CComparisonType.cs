/*
 * Numeric comparison operators, including a Between range test.
 */
namespace QuickShop
{
	#region Enumlar

    #region ComparisonType
    public enum CComparisonType
    {
        Equal,
        Greater,
        Smaller,
        GreatEqual,
        SmallEqual,
        Between
    }
    #endregion

	#endregion
}
