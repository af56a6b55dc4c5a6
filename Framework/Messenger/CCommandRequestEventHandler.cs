/*
 * Signature for handlers of server commands, each parsed into CCommandRequest.
 */
namespace Framework.Messenger
{
	public delegate void CCommandRequestEventHandler(object sender, CCommandRequest e);
}
