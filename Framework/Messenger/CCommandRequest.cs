using System;

namespace Framework.Messenger
{
	/// <summary>
	/// A command the messaging server sent to this client: one line, the command word first, the
	/// rest its parameters.
	/// </summary>
	public class CCommandRequest : EventArgs
	{
		public string Command = "";
		public string Parameters = "";

		public CCommandRequest(string Line)
		{
			int Index = Line.IndexOf(' ');
			Command = (Index == -1) ? Line : Line.Substring(0, Index);
			Parameters = (Index == -1) ? "" : Line.Substring(Index + 1);
		}
	}
}
