/*
 * Checks the data helpers against temporary SQLite files named as .mdb: schema changes through
 * CAdoxHelper that must survive closing and reopening, in-place compaction through CJroHelper, and
 * the literals CSqlCommand writes. Each test instance has its own file name, which Dispose
 * deletes. CreateDatabase makes table Items with RowID rows 1 and 2 and leaves the catalogue's
 * connection open for Execute, and the tests close it themselves.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Threading;
using Framework.Data;
using Framework.Data.Adox;
using Framework.Data.Jro;
using Framework.Data.Sql;
using Xunit;

namespace QuickShop.Tests
{
	/// <summary>
	/// Framework.Data and the parts over the ADOX, ADODB and JRO stand-ins (stubs/), on SQLite files.
	/// </summary>
	public class DataTests : IDisposable
	{
		#region Setup

		private readonly string FileName = Path.Combine(Path.GetTempPath(), "DataTests" + Guid.NewGuid().ToString("N") + ".mdb");

		private string ConnectionString
		{
			get { return CDbHelper.GetMSAccessConnectionString(CMSJetProvider.Jet40, FileName, null, "x"); }
		}

		public void Dispose()
		{
			// File.Delete does nothing when the file was never created.
			File.Delete(FileName);
		}

		/// <summary>
		/// A new database with the table Items (RowID) and two rows, through ADOX as the code does it.
		/// </summary>
		private ADOX.Catalog CreateDatabase()
		{
			ADOX.Catalog Catalog = new ADOX.CatalogClass();
			Catalog.Create(ConnectionString);
			ADOX.Table Table = new ADOX.TableClass();
			Table.Name = "Items";
			Table.Columns.Append("RowID", ADOX.DataTypeEnum.adInteger, 0);
			Catalog.Tables.Append(Table);
			Execute(Catalog, "INSERT INTO Items (RowID) VALUES (1)");
			Execute(Catalog, "INSERT INTO Items (RowID) VALUES (2)");
			return Catalog;
		}

		private static ADODB.Recordset Execute(ADOX.Catalog Catalog, string Sql)
		{
			object RecordsAffected;
			return ((ADODB.Connection)Catalog.ActiveConnection).Execute(Sql, out RecordsAffected, 0);
		}

		#endregion

		[Fact]
		public void AdoxHelper_ChangesTablesColumnsAndIndexes_AndTheFileReadsThemBack()
		{
			ADOX.Catalog Catalog = CreateDatabase();
			CAdoxHelper Helper = new CAdoxHelper();
			List<string> Explanations = new List<string>();
			Helper.Explanation += (sender, e) => Explanations.Add(e.Value);
			// The lower-case name still finds Items, so table lookup ignores case.
			ADOX.Table Table = CAdoxHelper.GetTable(Catalog, "items");

			// Added columns are filled with '' or 0 (for a date: Jet's day 0) on the existing rows.
			Helper.AddColumn(Table, "Name", ADOX.DataTypeEnum.adVarWChar, 20);
			Helper.AddColumn(Table, "Price", ADOX.DataTypeEnum.adCurrency);
			Helper.AddColumn(Table, "Day", ADOX.DataTypeEnum.adDate);
			Helper.AddColumn(Table, "Amount", ADOX.DataTypeEnum.adInteger);
			Helper.AddIndex(Table, "Name", "Name", false);
			Execute(Catalog, "UPDATE Items SET Name = 'Elma', Amount = 7 WHERE RowID = 2");
			// SQLite can't do these in place: the table is rebuilt, keeping rows and indexes.
			Helper.ChangeColumnSize(Table, "Name", 40);
			Helper.ChangeColumnType(Table, "Amount", ADOX.DataTypeEnum.adDouble);
			Helper.RenameColumn(Table, "Price", "SellPrice");
			Helper.RenameIndex(Table, "Name", "ItemName");
			// AddColumn returns null for a column that already exists. The Explanation event has
			// reported each column that was added.
			Assert.Null(Helper.AddColumn(Table, "Name", ADOX.DataTypeEnum.adVarWChar, 20));
			Assert.Contains("'Items' tablosuna 'Name' alanı ekleniyor.", Explanations);
			((ADODB.Connection)Catalog.ActiveConnection).Close();

			ADOX.Catalog Reopened = new ADOX.CatalogClass();
			Reopened.ActiveConnection = ConnectionString;
			ADOX.Table Items = CAdoxHelper.GetTable(Reopened, "Items");
			Assert.Equal("TABLE", Items.Type);
			Assert.Equal(40, CAdoxHelper.GetColumn(Items, "Name").DefinedSize);
			Assert.Equal(ADOX.DataTypeEnum.adDouble, CAdoxHelper.GetColumn(Items, "Amount").Type);
			Assert.Equal(ADOX.DataTypeEnum.adCurrency, CAdoxHelper.GetColumn(Items, "SellPrice").Type);
			Assert.Null(CAdoxHelper.GetColumn(Items, "Price"));
			Assert.NotNull(Helper.GetIndex(Items, "ItemName"));
			// The subquery checks that both rows survived the rebuilds (MAX(RowID) = 2). Ordering
			// by RowID puts row 1, with its defaults, first.
			ADODB.Recordset Rows = Execute(Reopened, "SELECT Name, SellPrice, Amount, Day, (SELECT MAX(RowID) FROM Items) AS MAXVAL FROM Items ORDER BY RowID");
			Assert.Equal("", (string)CAdoxHelper.GetField(Rows, "Name").Value);
			Assert.Equal(0m, (decimal)CAdoxHelper.GetField(Rows, "SellPrice").Value);
			Assert.Equal(0.0, (double)CAdoxHelper.GetField(Rows, "Amount").Value);
			Assert.Equal(new DateTime(1899, 12, 30), (DateTime)CAdoxHelper.GetField(Rows, "Day").Value);
			Assert.Equal(2, (int)Rows.Fields["MAXVAL"].Value);
			// Text compares without regard to case, as in Jet, also in an added and a rebuilt column.
			Assert.Equal(7.0, (double)Execute(Reopened, "SELECT Amount FROM Items WHERE Name = 'ELMA'").Fields[0].Value);

			Assert.True(Helper.DeleteIndex(Items, "ItemName"));
			Assert.True(Helper.DeleteColumn(Items, "Name"));
			Assert.True(Helper.DeleteTable(Reopened, "Items"));
			Reopened.Tables.Refresh();
			Assert.Null(CAdoxHelper.GetTable(Reopened, "Items"));
			((ADODB.Connection)Reopened.ActiveConnection).Close();
		}

		[Fact]
		public void JroHelper_CompactsTheDatabaseInPlace_AndTheCopyOpens()
		{
			ADOX.Catalog Catalog = CreateDatabase();
			// A blob of 1000000 bytes is written and deleted so the file keeps the freed space.
			// Compaction must then bring it below half the size measured here.
			Execute(Catalog, "CREATE TABLE Pictures (Picture IMAGE)");
			Execute(Catalog, "INSERT INTO Pictures (Picture) VALUES (zeroblob(1000000))");
			Execute(Catalog, "DELETE FROM Pictures");
			((ADODB.Connection)Catalog.ActiveConnection).Close();
			long Length = new FileInfo(FileName).Length;

			// As the converter calls it: the connection string is a template for the file name.
			CJroHelper.CompactDatabase(CDbHelper.GetMSAccessConnectionString(CMSJetProvider.Jet40, "{0}", null, "x") + ";Persist Security Info=False", "", FileName);

			// The compacted file keeps the same name and still opens with both tables and the two
			// Items rows.
			Assert.True(new FileInfo(FileName).Length < Length / 2);
			ADOX.Catalog Compacted = new ADOX.CatalogClass();
			Compacted.ActiveConnection = ConnectionString;
			Assert.NotNull(CAdoxHelper.GetTable(Compacted, "Pictures"));
			Assert.Equal(2, (int)Execute(Compacted, "SELECT COUNT(*) FROM Items").Fields[0].Value);
			((ADODB.Connection)Compacted.ActiveConnection).Close();
		}

		/// <summary>
		/// Each row gives the column type, the value, and the exact literal GetSqlValue must write:
		/// doubled quotes in text, dates between # marks, True/False for booleans, and a period as
		/// the decimal point.
		/// </summary>
		public static IEnumerable<object[]> JetLiterals()
		{
			yield return new object[] { "VARCHAR(50)", "O'Neil", "'O''Neil'" };
			yield return new object[] { "DATETIME", new DateTime(2024, 1, 2, 13, 4, 5), "#01/02/2024 13:04:05#" };
			yield return new object[] { "BIT", true, "True" };
			yield return new object[] { "BIT", false, "False" };
			yield return new object[] { "CURRENCY", 1234.56m, "1234.56" };
			yield return new object[] { "DOUBLE", 0.5, "0.5" };
			yield return new object[] { "INT", 42, "42" };
		}

		/// <summary>
		/// Under a comma-decimal culture the literal is still Jet's, and the Jet stand-in stores and
		/// finds the same value with it.
		/// </summary>
		[Theory]
		[MemberData(nameof(JetLiterals))]
		public void SqlCommand_WritesJetLiterals_ThatTheStandInReadsBack(string ColumnType, object Value, string Expected)
		{
			CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
			// tr-TR writes decimals with a comma, so a culture-bound conversion would give 1234,56
			// rather than the expected 1234.56. The culture is restored in finally so it doesn't
			// carry into later tests on the thread.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
			try
			{
				string Literal = CSqlCommand.GetSqlValue(Value);
				Assert.Equal(Expected, Literal);

				// An empty file opens as a new, empty SQLite database.
				File.WriteAllBytes(FileName, new byte[0]);
				Type ConnectionType = Type.GetType("System.Data.OleDb.OleDbConnection, QuickShop", true);
				using (DbConnection Connection = (DbConnection)Activator.CreateInstance(ConnectionType, ConnectionString))
				{
					Connection.Open();
					DbCommand Command = Connection.CreateCommand();
					Command.CommandText = "CREATE TABLE Items (Value " + ColumnType + ")";
					Command.ExecuteNonQuery();
					Command.CommandText = "INSERT INTO Items (Value) VALUES (" + Literal + ")";
					Command.ExecuteNonQuery();
					Command.CommandText = "SELECT Value FROM Items WHERE Value = " + Literal;
					// Assert.Equal compares the boxed objects, so the value read back must have
					// the same CLR type as the one written.
					Assert.Equal(Value, Command.ExecuteScalar());
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = Culture;
			}
		}

		[Fact]
		public void SqlCommand_GetStringSqlValue_QuotesAnyValueAsText()
		{
			// The apostrophe is doubled, a number is quoted as text, and DBNull becomes an empty
			// quoted string.
			Assert.Equal("'8690''12'", CSqlCommand.GetStringSqlValue("8690'12"));
			Assert.Equal("'12'", CSqlCommand.GetStringSqlValue(12));
			Assert.Equal("''", CSqlCommand.GetStringSqlValue(DBNull.Value));
		}
	}
}
