/*
 * Carries an exception to the handlers of CExceptionEventHandler as their event data.
 */
using System;

namespace Framework.Exception
{
	public class CExceptionEventArgs : EventArgs
	{
		#region Fields

		public System.Exception Exception;

		#endregion Fields

		#region Constructors

		public CExceptionEventArgs(System.Exception Exception)
		{
			this.Exception = Exception;
		}

		#endregion Constructors
	}
}
