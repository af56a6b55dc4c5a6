/*
 * Fills the static table catalogue the way the program does at start, then checks what the fill
 * produced: a relation field resolved to its source table, unique field groups, the detail table
 * link, and that the empty database file has every physical column and a version row. Each test
 * fills the catalogue again under one shared lock before reading it. The column check reads the
 * SQLite schema directly rather than going through the catalogue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;
using QuickShop;
using Xunit;

namespace QuickShop.Tests
{
	/// <summary>
	/// The table catalogue (CTableInfos) as the program fills it at start, and the empty main
	/// database built from Data/QuickShop.sql.
	/// </summary>
	public class CatalogueTests
	{
		/// <summary>
		/// The catalogue is static shared state, so the lock keeps two fills from interleaving when
		/// tests run at the same time.
		/// </summary>
		private static readonly object FillLock = new object();

		private static void FillCatalogue()
		{
			lock (FillLock)
			{
				CTableInfos.CreateTables();
				CTableInfos.SetFieldTables();
				CTableInfos.SetFieldProperties();
				CTableInfos.SetDetailTables();
			}
		}

		[Fact]
		public void SetFieldTablesResolvesDottedField()
		{
			FillCatalogue();
			CFieldInfo Field = CTableInfos.SellReceiptsMaster["CurrentName"];

			Assert.NotNull(Field);
			// A field reached through a relation is not physical, and its TableInfo is the source
			// table (Currents). A plain field such as ReceiptNo keeps the master table as its
			// TableInfo.
			Assert.False(Field.Physical);
			Assert.Same(CTableInfos.Currents, Field.TableInfo);
			Assert.Same(CTableInfos.Currents["CurrentName"], Field.RelationedField);
			Assert.Same(CTableInfos.SellReceiptsMaster, CTableInfos.SellReceiptsMaster["ReceiptNo"].TableInfo);
		}

		[Fact]
		public void SetFieldPropertiesFillsUniqueGroups()
		{
			FillCatalogue();
			CFieldInfo[][] Unique = CTableInfos.Periods.UniqueFields;

			// The first unique group of Periods is BranchNo then PeriodNo, in that order. Every
			// member carries the Unique flag.
			Assert.Equal(new[] { "BranchNo", "PeriodNo" }, Array.ConvertAll(Unique[0], Field => Field.FieldName));
			Assert.All(Unique[0], Field => Assert.True(Field.Unique));
			Assert.All(CTableInfos.Currents.FilterFields, Field => Assert.True(Field.UseInFilter));
		}

		[Fact]
		public void SetDetailTablesLinksDetailByReceiptAndOrder()
		{
			FillCatalogue();
			CDetailTableInfo Detail = CTableInfos.SellReceiptsDetail.DetailTables[0];

			Assert.Same(CTableInfos.SellReceiptsDetailDetail, Detail.TableInfo);
			// In RelationFields[1], index 0 is the OrderNo of SellReceiptsDetail and index 1 is
			// the OrderNo of SellReceiptsDetailDetail.
			Assert.Same(CTableInfos.SellReceiptsDetail["OrderNo"], Detail.RelationFields[1][0]);
			Assert.Same(CTableInfos.SellReceiptsDetailDetail["OrderNo"], Detail.RelationFields[1][1]);
		}

		[Fact]
		public void EmptyDatabaseHoldsEveryPhysicalTableAndTheVersion()
		{
			FillCatalogue();
			string FileName = CCommon.GetEmptyDatabaseFileName();
			Assert.True(File.Exists(FileName), FileName);

			using (SqliteConnection Connection = new SqliteConnection("Data Source=" + FileName))
			{
				Connection.Open();
				List<string> Missing = new List<string>();
				// Only Tables also check the shared default Row... columns. Every gap is collected
				// first, so one failing assertion lists them all.
				AddMissingColumns(Connection, CTableInfos.Tables, true, Missing);
				AddMissingColumns(Connection, CTableInfos.DefinitionTables, false, Missing);
				Assert.Empty(Missing);

				using (SqliteCommand Command = new SqliteCommand("SELECT * FROM Version", Connection))
				using (SqliteDataReader Reader = Command.ExecuteReader())
				{
					Assert.True(Reader.Read());
					// The casts unbox, so each Version column must come back as a 32-bit int.
					Assert.Equal(new Version(2, 5, 0, 42), new Version((int)Reader["Major"], (int)Reader["Minor"], (int)Reader["Build"], (int)Reader["Revision"]));
				}
			}
		}

		/// <summary>
		/// Lists each physical field (and, with DefaultFields, each shared Row... column) that the
		/// physical table lacks in the database.
		/// </summary>
		private static void AddMissingColumns(SqliteConnection Connection, CTableInfo[] TableInfos, bool DefaultFields, List<string> Missing)
		{
			foreach (CTableInfo TableInfo in TableInfos)
			{
				if (!TableInfo.Physical) continue;
				HashSet<string> Columns = new HashSet<string>();

				// This returns one row per column. A table absent from the file gives no rows, so
				// all of its physical fields are reported missing.
				using (SqliteCommand Command = new SqliteCommand("PRAGMA table_info([" + TableInfo.TableName + "])", Connection))
				using (SqliteDataReader Reader = Command.ExecuteReader())
				{
					while (Reader.Read()) Columns.Add((string)Reader["name"]);
				}

				List<CFieldInfo> Fields = new List<CFieldInfo>(TableInfo.Fields);
				if (DefaultFields) Fields.AddRange(CTableInfos.DefaultFields);

				foreach (CFieldInfo Field in Fields)
				{
					// Non-physical fields, such as relation fields, are never expected as columns.
					if (Field.Physical && !Columns.Contains(Field.FieldName)) Missing.Add(TableInfo.TableName + "." + Field.FieldName);
				}
			}
		}
	}
}
