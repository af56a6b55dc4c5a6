/*
 * Names the two hash algorithms used for manifest hashing, SHA1 and SHA256.
 */
namespace Framework.Installer.ClickOnce
{
	public enum CClickOnceHashMethod
    {
        SHA1 = 0,
        SHA256 = 1,
    }
}
