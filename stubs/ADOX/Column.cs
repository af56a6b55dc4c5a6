// Stands in for ADOX.Column of Microsoft ADO Extensions for DDL and Security (msadox.dll): a column of a
// table or of an index. Jet's data types are written as the SQLite type names that Mono.Data.Sqlite
// reads back as the same CLR types (DESIGN.md): INT, SMALLINT, TINYINT, BIT, DOUBLE, CURRENCY, ...
using System;
using System.Text.RegularExpressions;
using ADODB;

namespace ADOX
{
	public class Column
	{
		#region Fields

		private string FName;

		/// <summary>
		/// The created table whose column this is; null for a new column and for index columns.
		/// </summary>
		internal Table ParentTable;

		#endregion

		#region Properties

		public string Name
		{
			get { return FName; }
			set
			{
				if ((ParentTable != null) && ParentTable.Created)
				{
					SqliteSchema.Execute(ParentTable.Connection, "ALTER TABLE " + SqliteSchema.Quote(ParentTable.Name) + " RENAME COLUMN " + SqliteSchema.Quote(FName) + " TO " + SqliteSchema.Quote(value));
				}
				FName = value;
			}
		}

		public DataTypeEnum Type { get; set; } = DataTypeEnum.adVarWChar;

		public int DefinedSize { get; set; }

		public ColumnAttributesEnum Attributes { get; set; }

		public int Precision { get; set; }

		public byte NumericScale { get; set; }

		#endregion

		#region Type Names

		internal string GetSqliteType()
		{
			switch (Type)
			{
				case DataTypeEnum.adInteger: return "INT";
				case DataTypeEnum.adSmallInt: return "SMALLINT";
				case DataTypeEnum.adUnsignedTinyInt: return "TINYINT";
				case DataTypeEnum.adBoolean: return "BIT";
				case DataTypeEnum.adDouble: return "DOUBLE";
				case DataTypeEnum.adSingle: return "REAL";
				case DataTypeEnum.adCurrency: return "CURRENCY";
				case DataTypeEnum.adDate: return "DATETIME";
				case DataTypeEnum.adGUID: return "GUID";
				case DataTypeEnum.adNumeric: return "DECIMAL(" + (Precision > 0 ? Precision : 18) + "," + NumericScale + ")";
				case DataTypeEnum.adWChar: return "CHAR(" + (DefinedSize > 0 ? DefinedSize : 255) + ")";
				case DataTypeEnum.adLongVarWChar: return "LONGTEXT";
				case DataTypeEnum.adBinary: return "BINARY(" + (DefinedSize > 0 ? DefinedSize : 255) + ")";
				case DataTypeEnum.adVarBinary: return "VARBINARY(" + (DefinedSize > 0 ? DefinedSize : 255) + ")";
				case DataTypeEnum.adLongVarBinary: return "IMAGE";
				default: return "VARCHAR(" + (DefinedSize > 0 ? DefinedSize : 255) + ")";
			}
		}

		/// <summary>
		/// The Jet type of a SQLite declared type, matched on its beginning as Mono.Data.Sqlite does.
		/// </summary>
		private static readonly string[][] TypeNames =
		{
			new string[] { "INT", "adInteger" }, new string[] { "SMALLINT", "adSmallInt" }, new string[] { "TINYINT", "adUnsignedTinyInt" },
			new string[] { "BIT", "adBoolean" }, new string[] { "BOOL", "adBoolean" }, new string[] { "YESNO", "adBoolean" },
			new string[] { "DOUBLE", "adDouble" }, new string[] { "FLOAT", "adDouble" }, new string[] { "REAL", "adSingle" },
			new string[] { "CURRENCY", "adCurrency" }, new string[] { "MONEY", "adCurrency" }, new string[] { "DATE", "adDate" }, new string[] { "TIME", "adDate" },
			new string[] { "GUID", "adGUID" }, new string[] { "DECIMAL", "adNumeric" }, new string[] { "NUMERIC", "adNumeric" },
			new string[] { "VARCHAR", "adVarWChar" }, new string[] { "NVARCHAR", "adVarWChar" }, new string[] { "CHAR", "adWChar" }, new string[] { "NCHAR", "adWChar" },
			new string[] { "LONGTEXT", "adLongVarWChar" }, new string[] { "MEMO", "adLongVarWChar" }, new string[] { "TEXT", "adLongVarWChar" }, new string[] { "NTEXT", "adLongVarWChar" },
			new string[] { "IMAGE", "adLongVarBinary" }, new string[] { "BLOB", "adLongVarBinary" }, new string[] { "VARBINARY", "adVarBinary" }, new string[] { "BINARY", "adBinary" }
		};

		internal static Column FromDefinition(SqliteColumnDef Definition, Table ParentTable)
		{
			Column Result = new Column();
			Result.FName = Definition.Name;
			string TypeName = Definition.Type.Trim().ToUpperInvariant();
			foreach (string[] Entry in TypeNames)
			{
				if (TypeName.StartsWith(Entry[0]))
				{
					Result.Type = (DataTypeEnum)Enum.Parse(typeof(DataTypeEnum), Entry[1]);
					break;
				}
			}
			Match Size = Regex.Match(TypeName, @"\(\s*(\d+)\s*(,\s*(\d+)\s*)?\)");
			if (Size.Success && (Result.Type == DataTypeEnum.adNumeric))
			{
				Result.Precision = int.Parse(Size.Groups[1].Value);
				Result.NumericScale = Size.Groups[3].Success ? byte.Parse(Size.Groups[3].Value) : (byte)0;
			}
			else if ((Result.Type == DataTypeEnum.adVarWChar) || (Result.Type == DataTypeEnum.adWChar) || (Result.Type == DataTypeEnum.adVarBinary) || (Result.Type == DataTypeEnum.adBinary))
			{
				Result.DefinedSize = Size.Success ? int.Parse(Size.Groups[1].Value) : 255;
			}
			Result.Attributes = Definition.NotNull ? 0 : ColumnAttributesEnum.adColNullable;
			if ((Result.Type != DataTypeEnum.adVarWChar) && (Result.Type != DataTypeEnum.adLongVarWChar) && (Result.Type != DataTypeEnum.adVarBinary) && (Result.Type != DataTypeEnum.adLongVarBinary))
			{
				Result.Attributes |= ColumnAttributesEnum.adColFixed;
			}
			Result.ParentTable = ParentTable;
			return Result;
		}

		/// <summary>
		/// Adding: a column added to a table with rows can't be NOT NULL in SQLite without a
		/// default, so it is added nullable, as Jet leaves the existing rows' values null.
		/// </summary>
		internal SqliteColumnDef GetDefinition(bool Adding)
		{
			SqliteColumnDef Result = new SqliteColumnDef();
			Result.Name = FName;
			Result.Type = GetSqliteType();
			Result.NotNull = !Adding && ((Attributes & ColumnAttributesEnum.adColNullable) == 0);
			return Result;
		}

		#endregion
	}
}
