/*
 * Comparison operators for filters, including a range test and text prefix, suffix and containment
 * tests with their negations.
 */
namespace QuickShop
{
	#region Enumlar

	#region CompareType
    public enum CCompareType
    {
        Equal,
        Different,
        Smaller,
        SmallEqual,
        Greater,
        GreatEqual,
        Between,
        Begin,
        NotBegin,
        End,
        NotEnd,
        Include,
        NotInclude
    }
	#endregion

	#endregion
}
