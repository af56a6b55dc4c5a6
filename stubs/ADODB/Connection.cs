// Stands in for ADODB.Connection of Microsoft ActiveX Data Objects (msado15.dll, a COM library that
// Mono lacks): the Data Source of a Jet connection string is opened as a SQLite file through
// Mono.Data.Sqlite, the Jet-only keys are kept only as properties.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace ADODB
{
	public class Connection
	{
		#region Fields

		private string FProvider = null;
		private Properties FProperties = new Properties();
		internal SqliteConnection SqliteConnection;

		#endregion

		#region Properties

		/// <summary>
		/// Set: parsed into Provider and Properties. Get: rebuilt from them, Provider first.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				StringBuilder Result = new StringBuilder("Provider=" + Provider);
				for (int i = 0; i < FProperties.Count; i++)
				{
					Result.Append(";" + FProperties[i].Name + "=" + Convert.ToString(FProperties[i].Value));
				}
				return Result.ToString();
			}
			set
			{
				FProvider = null;
				FProperties = new Properties();
				foreach (string Part in (value ?? "").Split(';'))
				{
					int i = Part.IndexOf('=');
					if (i <= 0)
					{
						continue;
					}
					string Name = Part.Substring(0, i).Trim();
					string Value = Part.Substring(i + 1).Trim();
					if (string.Equals(Name, "Provider", StringComparison.OrdinalIgnoreCase))
					{
						FProvider = Value;
					}
					else
					{
						FProperties.Add(Name, Value);
					}
				}
			}
		}

		/// <summary>
		/// ADO's default provider is MSDASQL when the string names none.
		/// </summary>
		public string Provider
		{
			get { return FProvider ?? "MSDASQL"; }
		}

		public Properties Properties
		{
			get { return FProperties; }
		}

		#endregion

		#region Methods

		public void Open(string ConnectionString, string UserID, string Password, int Options)
		{
			if (!string.IsNullOrEmpty(ConnectionString))
			{
				this.ConnectionString = ConnectionString;
			}
			// User and password belong to Jet's security, which the SQLite file does not have.
			SqliteConnection = OpenDatabaseFile(GetDataSource(this.ConnectionString), true);
		}

		public void Close()
		{
			if (SqliteConnection != null)
			{
				SqliteConnection.Dispose();
				SqliteConnection = null;
			}
		}

		/// <summary>
		/// Runs one Jet statement. Row-returning statements give an open Recordset, the others a
		/// closed one, as ADO does; RecordsAffected is the changed row count.
		/// </summary>
		public Recordset Execute(string CommandText, out object RecordsAffected, int Options)
		{
			if (SqliteConnection == null)
			{
				throw new InvalidOperationException("Operation is not allowed when the object is closed.");
			}
			Match AlterColumn = Regex.Match(CommandText, @"^\s*ALTER\s+TABLE\s+\[?([^\]]+?)\]?\s+ALTER\s+COLUMN\s+\[?([^\]\s]+)\]?\s+(.+?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (AlterColumn.Success)
			{
				// SQLite cannot change a column's type: the table is rebuilt with the new type.
				SqliteSchema.AlterColumnType(SqliteConnection, AlterColumn.Groups[1].Value, AlterColumn.Groups[2].Value, SqliteSchema.GetSqliteType(AlterColumn.Groups[3].Value));
				RecordsAffected = 0;
				return new Recordset();
			}
			Match SetNumber = Regex.Match(CommandText, @"^(\s*UPDATE\s+\[([^\]]+)\]\s+SET\s+\[([^\]]+)\]\s*=\s*)(-?\d+(\.\d+)?)(\s+WHERE\s+.*)?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (SetNumber.Success && IsDateColumn(SetNumber.Groups[2].Value, SetNumber.Groups[3].Value))
			{
				// Jet keeps dates as numbers: the 0 that fills a date column is 30.12.1899, which
				// is written as the date text that Mono.Data.Sqlite reads back.
				CommandText = SetNumber.Groups[1].Value + "'" + DateTime.FromOADate(double.Parse(SetNumber.Groups[4].Value, CultureInfo.InvariantCulture)).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'" + SetNumber.Groups[6].Value;
			}
			using (SqliteCommand Command = SqliteConnection.CreateCommand())
			{
				Command.CommandText = CommandText;
				using (SqliteDataReader Reader = Command.ExecuteReader())
				{
					Recordset Result = new Recordset(Reader);
					RecordsAffected = Math.Max(Reader.RecordsAffected, 0);
					return Result;
				}
			}
		}

		#endregion

		#region Internal Helpers

		private bool IsDateColumn(string TableName, string ColumnName)
		{
			SqliteColumnDef Column = SqliteSchema.Load(SqliteConnection, TableName).Columns.Find(Item => string.Equals(Item.Name, ColumnName, StringComparison.OrdinalIgnoreCase));
			return (Column != null) && (Column.Type.StartsWith("DATE", StringComparison.OrdinalIgnoreCase) || Column.Type.StartsWith("TIME", StringComparison.OrdinalIgnoreCase));
		}

		internal static string GetDataSource(string ConnectionString)
		{
			Connection Parser = new Connection();
			Parser.ConnectionString = ConnectionString;
			Property DataSource = Parser.Properties["Data Source"];
			if ((DataSource == null) || string.IsNullOrEmpty(Convert.ToString(DataSource.Value)))
			{
				throw new ArgumentException("The connection string names no Data Source.");
			}
			return Convert.ToString(DataSource.Value);
		}

		/// <summary>
		/// The code builds paths with backslashes; SQLite opens the file natively, outside Mono's
		/// IOMAP, so they are turned into the platform's separators here.
		/// </summary>
		internal static string GetFileName(string DataSource)
		{
			return Path.DirectorySeparatorChar == '\\' ? DataSource : DataSource.Replace('\\', Path.DirectorySeparatorChar);
		}

		internal static SqliteConnection OpenDatabaseFile(string DataSource, bool FailIfMissing)
		{
			SqliteConnection Result = new SqliteConnection("Data Source=" + GetFileName(DataSource) + ";FailIfMissing=" + FailIfMissing);
			Result.Open();
			return Result;
		}

		#endregion
	}
}
