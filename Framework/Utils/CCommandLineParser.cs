using System;
using System.Collections.Generic;

namespace Framework.Utils
{
	/// <summary>
	/// Reads the program's switches, written as /Name=Value or /Name. Names are
	/// compared without case; a switch without a value has the value "".
	/// </summary>
	public class CCommandLineParser
	{
		#region Fields

		private Dictionary<string, string> Switches = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);

		private static CCommandLineParser _Default;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Arguments that do not start with '/' are skipped; a repeated name keeps its
		/// last value.
		/// </summary>
		public CCommandLineParser(string[] Arguments)
		{
			foreach (string Argument in Arguments)
			{
				if (Argument.Length < 2 || Argument[0] != '/')
					continue;
				int Index = Argument.IndexOf('=');
				if (Index == -1)
					Switches[Argument.Substring(1)] = "";
				else
					Switches[Argument.Substring(1, Index - 1)] = Argument.Substring(Index + 1);
			}
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// The switches of this program's command line (the program name is left out).
		/// </summary>
		public static CCommandLineParser Default
		{
			get
			{
				if (_Default == null)
				{
					string[] Arguments = Environment.GetCommandLineArgs();
					string[] Switches = new string[Math.Max(0, Arguments.Length - 1)];
					Array.Copy(Arguments, 1, Switches, 0, Switches.Length);
					_Default = new CCommandLineParser(Switches);
				}
				return _Default;
			}
		}

		/// <summary>
		/// The value of the switch, or null when it was not given.
		/// </summary>
		public string this[string Name]
		{
			get
			{
				string Value;
				return Switches.TryGetValue(Name, out Value) ? Value : null;
			}
		}

		#endregion Properties

		#region Methods

		public bool Exists(string Name)
		{
			return Switches.ContainsKey(Name);
		}

		#endregion Methods
	}
}
