// Stands in for JETCOMP.exe, Microsoft's Jet Compact Utility: CJetCompHelper starts it with
// -src:"file" -dest:"file" -w"password" to write a compacted copy of a database file. The database files are
// SQLite here: the copy is written with VACUUM INTO. The password is ignored, as the stand-in of the Jet provider does.
using System;
using System.IO;
using Mono.Data.Sqlite;

namespace JetComp
{
	public static class CJetComp
	{
		#region Main

		public static int Main(string[] Args)
		{
			string SourceFileName = "";
			string DestFileName = "";

			foreach (string Arg in Args)
			{
				if (Arg.StartsWith("-src:", StringComparison.OrdinalIgnoreCase))
				{
					SourceFileName = GetFileName(Arg.Substring(5));
				}
				else if (Arg.StartsWith("-dest:", StringComparison.OrdinalIgnoreCase))
				{
					DestFileName = GetFileName(Arg.Substring(6));
				}
			}

			if (SourceFileName == "" || DestFileName == "")
			{
				Console.Error.WriteLine("JETCOMP -src:<database> -dest:<compacted database> [-w<password>]");
				return 1;
			}

			try
			{
				CompactDatabase(SourceFileName, DestFileName);
				return 0;
			}
			catch (Exception Exception)
			{
				Console.Error.WriteLine(Exception.Message);
				return 1;
			}
		}

		#endregion

		#region Compact

		/// <summary>
		/// Writes the compacted copy. Like Jet, a missing source fails; the destination must not hold
		/// a database yet (an empty temp file is taken).
		/// </summary>
		public static void CompactDatabase(string SourceFileName, string DestFileName)
		{
			if (!File.Exists(SourceFileName))
			{
				throw new FileNotFoundException("Could not find file '" + SourceFileName + "'.", SourceFileName);
			}

			using (SqliteConnection Connection = new SqliteConnection("Data Source=" + SourceFileName + ";Version=3;FailIfMissing=True"))
			{
				Connection.Open();

				using (SqliteCommand Command = Connection.CreateCommand())
				{
					Command.CommandText = "VACUUM INTO @Dest";
					Command.Parameters.Add(new SqliteParameter("@Dest", DestFileName));
					Command.ExecuteNonQuery();
				}
			}
		}

		/// <summary>The paths come from Windows code: backslashes become the platform's separator.</summary>
		private static string GetFileName(string Value)
		{
			return Value.Trim().Trim('"').Replace('\\', Path.DirectorySeparatorChar);
		}

		#endregion
	}
}
