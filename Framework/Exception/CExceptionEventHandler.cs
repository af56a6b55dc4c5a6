/*
 * Signature for events that report an exception through CExceptionEventArgs.
 */
namespace Framework.Exception
{
	public delegate void CExceptionEventHandler(object sender, CExceptionEventArgs e);
}
