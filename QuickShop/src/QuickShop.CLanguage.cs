/*
 * Supported languages; the enum's default value is Turkish, its first member.
 */
namespace QuickShop
{
	public enum CLanguage
	{
		Turkish,
		English,
        German,
        French,
        Spanish,
        Italian,
        Russian,
	}
}
