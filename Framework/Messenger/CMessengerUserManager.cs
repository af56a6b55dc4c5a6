/*
 * Holds the user whose identity the messenger client sends when authenticating.
 */
namespace Framework.Messenger
{
	public class CMessengerUserManager
	{
		public CMessengerUser User = new CMessengerUser();
	}
}
