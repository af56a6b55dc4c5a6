using System;

namespace Framework.IO
{
	/// <summary>
	/// How far a stream copy has got: Position bytes of Length.
	/// </summary>
	public class CStreamProgressEventArgs : EventArgs
	{
		#region Fields

		public long Position;
		public long Length;

		#endregion Fields

		#region Constructors

		public CStreamProgressEventArgs(long Position, long Length)
		{
			this.Position = Position;
			this.Length = Length;
		}

		#endregion Constructors
	}
}
