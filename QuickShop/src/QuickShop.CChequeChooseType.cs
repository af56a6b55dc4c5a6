/*
 * Ways to choose cheques: collectable, or updatable collected/endorsed, with rate-difference
 * variants.
 */
namespace QuickShop
{
	#region ChequeChooseType
	public enum CChequeChooseType
	{
		Collectable,
		CollectedUpdatableRateDifferenced,
		CollectedUpdatable,
		EndorsedUpdatableRateDifferenced,
		EndorsedUpdatable
	}
	#endregion
}
