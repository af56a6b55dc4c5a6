/*
 * Signature for copy progress callbacks; CopyFile passes null as sender.
 */
namespace Framework.IO
{
	public delegate void CStreamProgressEventHandler(object sender, CStreamProgressEventArgs e);
}
