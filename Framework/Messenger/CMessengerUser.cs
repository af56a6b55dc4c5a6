namespace Framework.Messenger
{
	/// <summary>
	/// Who this client is on the messaging server: the licence serial and the program user.
	/// Hidden users are not listed to the other clients.
	/// </summary>
	public class CMessengerUser
	{
		public string SerialID = "";
		public string Name = "";
		public bool Hidden = true;
	}
}
