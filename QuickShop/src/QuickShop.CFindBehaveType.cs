/*
 * What a find operation does next: continue, stop or edit.
 */
namespace QuickShop
{
	public enum CFindBehaveType
	{
        Continue,
        Stop,
        Edit
    }
}
