/*
 * Tests the System.Data.OleDb classes compiled into the QuickShop assembly, loading each type by
 * name and driving it through the System.Data.Common base classes. For each test the constructor
 * writes a new empty file, opens a connection and creates two tables, and Dispose closes the
 * connection and deletes the file. Execute is the common path: it binds parameters by position and
 * lets the SQL's first word choose between a scalar and a row count. The tests cover column types
 * read back, identity values after an adapter update, Jet SQL forms and Jet-style deletes.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Xunit;

namespace QuickShop.Tests
{
	/// <summary>
	/// The Jet OLE DB stand-in (stubs/OleDb) as the code uses it. Its types are reached through
	/// the System.Data.Common base classes: naming them would clash with System.Data's copies.
	/// </summary>
	public class OleDbStandInTests : IDisposable
	{
		#region Setup

		/// <summary>
		/// The GUID in the name keeps parallel or leftover runs from sharing a database file.
		/// </summary>
		private readonly string FileName = Path.Combine(Path.GetTempPath(), "OleDbStandIn" + Guid.NewGuid().ToString("N") + ".mdb");
		private readonly DbConnection Connection;

		public OleDbStandInTests()
		{
			// An empty file is an empty database, as ADOX's Catalog.Create leaves it.
			File.WriteAllBytes(FileName, new byte[0]);
			Connection = CreateConnection(FileName);
			Connection.Open();
			// Items holds each Jet column type the tests read back. [Date] and [Default] are
			// bracketed because they are reserved words.
			Execute("CREATE TABLE Items (RowID INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR(50), Amount INT, Small SMALLINT, Tiny TINYINT, Active BIT, Ratio DOUBLE, Price CURRENCY, [Date] DATETIME, Picture IMAGE)");
			Execute("CREATE TABLE Details (RowID INTEGER PRIMARY KEY AUTOINCREMENT, ItemNo INT, [Default] BIT)");
		}

		public void Dispose()
		{
			Connection.Dispose();
			File.Delete(FileName);
		}

		private static DbConnection CreateConnection(string FileName)
		{
			// throwOnError is true, so a missing type fails the test at once instead of returning
			// null.
			Type type = Type.GetType("System.Data.OleDb.OleDbConnection, QuickShop", true);
			// The full connection string, with password and share mode, must be accepted by the
			// constructor.
			return (DbConnection)Activator.CreateInstance(type, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";Jet OLEDB:Database Password=x;Mode=Share Deny None");
		}

		private object Execute(string Sql, params object[] Values)
		{
			DbCommand Command = Connection.CreateCommand();
			Command.CommandText = Sql;

			// The parameters are unnamed and added in the order of Values, so they bind to the '?'
			// placeholders by position; the '@RowID' placeholder in the identity test binds the
			// same way.
			foreach (object Value in Values)
			{
				DbParameter Parameter = Command.CreateParameter();
				Parameter.Value = Value;
				Command.Parameters.Add(Parameter);
			}

			// Only texts that start with SELECT, in capitals, return a value; anything else
			// returns the affected row count, boxed.
			return Sql.StartsWith("SELECT") ? Command.ExecuteScalar() : Command.ExecuteNonQuery();
		}

		private void AddItems()
		{
			// Three items with amounts 10, 1000001 and 3 and prices 2.5, 4 and 7.25. The first
			// item has a 10:00 time, the second comes three days after the first's day, and the
			// third a month later. The one detail points at item 1.
			Execute("INSERT INTO Items (Name, Amount, Active, Price, [Date]) VALUES (?, 10, ?, ?, ?)", "Elma", true, 2.5m, new DateTime(2024, 1, 2, 10, 0, 0));
			Execute("INSERT INTO Items (Name, Amount, Active, Price, [Date]) VALUES (?, 1000001, ?, ?, ?)", "Armut", false, 4m, new DateTime(2024, 1, 5));
			Execute("INSERT INTO Items (Name, Amount, Active, Price, [Date]) VALUES (?, 3, ?, ?, ?)", "Kiraz", true, 7.25m, new DateTime(2024, 2, 1));
			Execute("INSERT INTO Details (ItemNo, [Default]) VALUES (1, 0)");
		}

		#endregion

		[Fact]
		public void RowsComeBackAsTheJetColumnTypes()
		{
			// One value of each column type, each given in the matching CLR type.
			Execute("INSERT INTO Items (Name, Amount, Small, Tiny, Active, Ratio, Price, [Date], Picture) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)",
				"Elma", 7, (short)2, (byte)3, true, 1.5, 12.34m, new DateTime(2024, 1, 2, 3, 4, 5), new byte[] { 1, 2 });

			DbCommand Command = Connection.CreateCommand();
			Command.CommandText = "SELECT * FROM Items";

			using (DbDataReader Reader = Command.ExecuteReader())
			{
				Assert.True(Reader.Read());
				// RowID starts at 1 and comes back as int. SMALLINT and TINYINT come back as short
				// and byte, CURRENCY as decimal, and IMAGE as a byte array.
				Assert.Equal(1, (int)Reader["RowID"]);
				Assert.Equal("Elma", (string)Reader["Name"]);
				Assert.Equal(7, (int)Reader["Amount"]);
				Assert.Equal((short)2, (short)Reader["Small"]);
				Assert.Equal((byte)3, (byte)Reader["Tiny"]);
				Assert.True((bool)Reader["Active"]);
				Assert.Equal(1.5, (double)Reader["Ratio"]);
				Assert.Equal(12.34m, (decimal)Reader["Price"]);
				Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5), (DateTime)Reader["Date"]);
				Assert.Equal(new byte[] { 1, 2 }, (byte[])Reader["Picture"]);
			}

			// Aggregates are Jet's Long; a missing file fails as in Jet (ADOX makes the file).
			Assert.Equal(1, (int)Execute("SELECT COUNT(*) FROM Items"));
			Assert.Equal("OleDbException", Assert.ThrowsAny<DbException>(() => CreateConnection(FileName + ".none").Open()).GetType().Name);
		}

		[Fact]
		public void AdapterUpdateFillsRowIDThroughIdentity()
		{
			Type AdapterType = Type.GetType("System.Data.OleDb.OleDbDataAdapter, QuickShop", true);
			DbDataAdapter Adapter = (DbDataAdapter)Activator.CreateInstance(AdapterType, "SELECT * FROM Items", Connection);
			DbCommandBuilder Builder = (DbCommandBuilder)Activator.CreateInstance(Type.GetType("System.Data.OleDb.OleDbCommandBuilder, QuickShop", true), Adapter);
			// The brackets quote column names in the generated INSERT, which the reserved [Date]
			// needs.
			Builder.QuotePrefix = "[";
			Builder.QuoteSuffix = "]";
			Adapter.InsertCommand = Builder.GetInsertCommand();

			// What CDataProcesses.OnRowUpdated does: SELECT @@IDENTITY, cast to int, into RowID.
			System.Reflection.EventInfo RowUpdated = AdapterType.GetEvent("RowUpdated");
			// The event is found and attached by reflection because its handler type is only known
			// at run time; the delegate binds to this instance's public OnRowUpdated.
			RowUpdated.AddEventHandler(Adapter, Delegate.CreateDelegate(RowUpdated.EventHandlerType, this, GetType().GetMethod("OnRowUpdated")));

			DataTable Table = new DataTable("Items");
			Adapter.FillSchema(Table, SchemaType.Source);
			// Clearing the key and the read-only flag lets OnRowUpdated write RowID into rows that
			// were added without one.
			Table.PrimaryKey = null;
			Table.Columns["RowID"].ReadOnly = false;
			foreach (string Name in new[] { "Elma", "Armut" })
			{
				DataRow Row = Table.NewRow();
				Row["Name"] = Name;
				Table.Rows.Add(Row);
			}
			// Update sends one INSERT per added row, and after each one RowUpdated fills that
			// row's RowID, so the two rows get 1 and 2.
			Adapter.Update(Table);

			Assert.Equal(typeof(int), Table.Columns["RowID"].DataType);
			Assert.Equal(new[] { 1, 2 }, new[] { (int)Table.Rows[0]["RowID"], (int)Table.Rows[1]["RowID"] });
			Assert.Equal("Armut", Execute("SELECT Name FROM Items WHERE RowID = @RowID", 2));
		}

		public void OnRowUpdated(object sender, RowUpdatedEventArgs args)
		{
			// Only an insert has a new identity to read. @@IDENTITY is asked on the command's own
			// connection, because the value belongs to that connection, and the cast requires the
			// scalar to be an int.
			if (args.StatementType == StatementType.Insert)
			{
				IDbCommand RowIDCommand = args.Command.Connection.CreateCommand();
				RowIDCommand.CommandText = "SELECT @@IDENTITY";
				args.Row["RowID"] = (int)RowIDCommand.ExecuteScalar();
			}
		}

		[Theory]
		[InlineData("Price - Price AS V", typeof(decimal))]
		[InlineData("(SELECT MAX(ItemNo) FROM Details) AS V", typeof(int))]
		[InlineData("IIF(Name IS NULL, '', Name) AS V", typeof(string))]
		[InlineData("SUM(Price) AS V", typeof(decimal))]
		[InlineData("MAX([Date]) AS V", typeof(DateTime))]
		public void ComputedColumnsTakeTheTypesOfTheirColumns(string Expression, Type Expected)
		{
			AddItems();
			// GROUP BY Name gives one row per item for both aggregates and plain expressions.
			// FillSchema before Fill lets the test compare the schema's column type with the type
			// of the value actually read.
			DbDataAdapter Adapter = (DbDataAdapter)Activator.CreateInstance(Type.GetType("System.Data.OleDb.OleDbDataAdapter, QuickShop", true), "SELECT " + Expression + " FROM Items GROUP BY Name", Connection);
			DataTable Table = new DataTable();
			Adapter.FillSchema(Table, SchemaType.Source);
			Adapter.Fill(Table);

			Assert.Equal(Expected, Table.Columns["V"].DataType);
			Assert.IsType(Expected, Table.Rows[0]["V"]);
		}

		[Theory]
		[InlineData("SELECT TOP 1 Name FROM Items ORDER BY Price DESC", "Kiraz")]
		[InlineData("SELECT COUNT(*) FROM (SELECT TOP 2 Name FROM Items ORDER BY Name)", 2)]
		[InlineData("SELECT Name FROM Items WHERE [Date] = #2024-01-05#", "Armut")]
		[InlineData("SELECT COUNT(*) FROM Items WHERE [Date] BETWEEN #01/02/2024 10:00:00# AND #2024-01-05 00:00#", 2)]
		[InlineData("SELECT COUNT(*) FROM Items WHERE Active = True", 2)]
		[InlineData("SELECT Name FROM Items WHERE Active = False", "Armut")]
		[InlineData("SELECT Name FROM Items WHERE Name LIKE 'K*'", "Kiraz")]
		[InlineData("SELECT Name FROM Items WHERE Name LIKE '?lma'", "Elma")]
		[InlineData("SELECT N FROM (SELECT 'Şeftali' AS N) WHERE N LIKE 'şef*'", "Şeftali")]
		[InlineData("SELECT Name & ' - ' & Amount FROM Items WHERE RowID = 1", "Elma - 10")]
		[InlineData("SELECT IIF(Active <> 0, '(A) ', '') + IIF(Amount > 5, '(B)', '') FROM Items WHERE RowID = 1", "(A) (B)")]
		[InlineData("SELECT MAX(VAL(MID(Name, 2, 100))) FROM (SELECT 'X12' AS Name)", 12.0)]
		[InlineData("SELECT Amount / 1000000 FROM Items WHERE RowID = 2", 1.000001)]
		[InlineData("SELECT COUNT(*) FROM Items WHERE [Date] + 3 <= #2024-01-06#", 1)]
		[InlineData("SELECT CDate(Int([Date]) + Amount) FROM Items WHERE RowID = 1", "2024-01-12")]
		[InlineData("SELECT COUNT(Details.RowID) FROM Items LEFT OUTER JOIN Details ON Details.ItemNo = Items.RowID AND Details.Default = NOT Items.Active", 1)]
		[InlineData("SELECT V FROM (SELECT (SELECT MAX(ItemNo) FROM Details WHERE ItemNo = Items.RowID) AS No_, IIF(No_ IS NULL, 'none', 'some') AS V FROM Items WHERE RowID = 3)", "none")]
		public void JetSqlIsTranslated(string Sql, object Expected)
		{
			// Worked cases from AddItems: TOP 1 by price is Kiraz at 7.25. Jet's '*' and '?' in
			// LIKE match any run of characters and exactly one character, and 'şef*' matches
			// 'Şeftali' regardless of case. '&' joins text and a number. Amount / 1000000 on
			// 1000001 gives the double 1.000001, not an integer result. Only the first item's date
			// plus 3 days is still on or before the compared day, so the count is 1.
			AddItems();
			// Int drops the first item's 10:00 and adding its Amount moves the day ten on. The
			// LEFT JOIN counts 1: item 1 is active and its detail's Default 0 equals NOT Active.
			// The nested case gives 'none' because item 3 has no detail, so the subquery's MAX is
			// null.
			object Value = Execute(Sql);

			if (Value is DateTime)
			{
				// Only the day is compared, so a date result matches an expected text whatever its
				// time part.
				Value = ((DateTime)Value).ToString("yyyy-MM-dd");
			}

			Assert.Equal(Expected, Value);
		}

		[Theory]
		[InlineData("DELETE * FROM Items WHERE Amount > 5", 1, 2)]
		[InlineData("DELETE Details.* FROM Details LEFT OUTER JOIN Items ON Items.RowID = Details.ItemNo WHERE Items.RowID IS NULL", 3, 1)]
		public void JetDeletesAreTranslated(string Sql, int ItemsLeft, int DetailsLeft)
		{
			AddItems();
			// This detail points at item 9, which doesn't exist. The first delete removes the two
			// items with Amount over 5, leaving 1 item and 2 details. The second removes only
			// details without a matching item, leaving 3 items and 1 detail.
			Execute("INSERT INTO Details (ItemNo, [Default]) VALUES (9, 0)");
			Execute(Sql);

			Assert.Equal(ItemsLeft, (int)Execute("SELECT COUNT(*) FROM Items"));
			Assert.Equal(DetailsLeft, (int)Execute("SELECT COUNT(*) FROM Details"));
		}
	}
}
