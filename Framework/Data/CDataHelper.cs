#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.IO;

#endregion

namespace Framework.Data
{
	public class CDataHelper
	{
		#region Commands

		public static object ExecuteScalar(string CommandText, OleDbConnection Connection, OleDbTransaction Transaction)
		{
			using (OleDbCommand Command = new OleDbCommand(CommandText, Connection, Transaction))
			{
				return Command.ExecuteScalar();
			}
		}

		public static int ExecuteNonQuery(string CommandText, OleDbConnection Connection, OleDbTransaction Transaction)
		{
			using (OleDbCommand Command = new OleDbCommand(CommandText, Connection, Transaction))
			{
				return Command.ExecuteNonQuery();
			}
		}

		#endregion

		#region Xml

		/// <summary>
		/// Replaces the rows of the data set with the ones in the XML text; an empty text just
		/// empties it.
		/// </summary>
		public static void SetXmlData(DataSet DataSet, string Value, XmlReadMode ReadMode)
		{
			DataSet.Clear();
			if (!String.IsNullOrEmpty(Value))
			{
				using (StringReader Reader = new StringReader(Value))
				{
					DataSet.ReadXml(Reader, ReadMode);
				}
			}
		}

		public static string GetStringXmlData(DataSet DataSet, XmlWriteMode WriteMode)
		{
			using (StringWriter Writer = new StringWriter())
			{
				DataSet.WriteXml(Writer, WriteMode);
				return Writer.ToString();
			}
		}

		#endregion

		#region Rows

		/// <summary>
		/// Copies Source's values into Target by column name. ExceptFields (or null) are left
		/// alone; OnlyExistingColumns skips Source's columns that Target lacks (otherwise they
		/// throw); the other flags skip Target's read-only and AutoIncrement columns and Source's
		/// null values, so that Target keeps its own (defaults, new AutoNumbers).
		/// </summary>
		public static void CopyDataRow(DataRow Target, DataRow Source, string[] ExceptFields, bool OnlyExistingColumns, bool SkipReadOnlyColumns, bool SkipAutoIncrementColumns, bool SkipNullValues)
		{
			foreach (DataColumn SourceColumn in Source.Table.Columns)
			{
				if ((ExceptFields != null) && (Array.FindIndex(ExceptFields, Field => String.Equals(Field, SourceColumn.ColumnName, StringComparison.OrdinalIgnoreCase)) != -1))
				{
					continue;
				}
				DataColumn TargetColumn = Target.Table.Columns[SourceColumn.ColumnName];
				if ((TargetColumn == null) && OnlyExistingColumns)
				{
					continue;
				}
				if ((TargetColumn != null) && ((SkipReadOnlyColumns && TargetColumn.ReadOnly) || (SkipAutoIncrementColumns && TargetColumn.AutoIncrement)))
				{
					continue;
				}
				if (SkipNullValues && Source.IsNull(SourceColumn))
				{
					continue;
				}
				Target[SourceColumn.ColumnName] = Source[SourceColumn];
			}
		}

		/// <summary>
		/// Every column the two tables share, null values and all.
		/// </summary>
		public static void CopyDataRow(DataRow Target, DataRow Source)
		{
			CopyDataRow(Target, Source, null, true, false, false, false);
		}

		/// <summary>
		/// Moves the row at Position one place down (or up) in the unsorted view by exchanging its
		/// values with the neighbour's. The Fields (the order, such as SeqNo) and the row's
		/// identity (primary key, AutoIncrement) stay in place, so the stored order follows the
		/// move. At the first (last) row nothing happens.
		/// </summary>
		public static void MoveRow(DataView DataView, int Position, bool Down, string[] Fields)
		{
			int Other = Down ? Position + 1 : Position - 1;
			if ((Position < 0) || (Position >= DataView.Count) || (Other < 0) || (Other >= DataView.Count))
			{
				return;
			}
			DataRow Row = DataView[Position].Row;
			DataRow OtherRow = DataView[Other].Row;
			foreach (DataColumn Column in DataView.Table.Columns)
			{
				if (Column.AutoIncrement || Column.ReadOnly || (Array.IndexOf(DataView.Table.PrimaryKey, Column) != -1) ||
					((Fields != null) && (Array.FindIndex(Fields, Field => String.Equals(Field, Column.ColumnName, StringComparison.OrdinalIgnoreCase)) != -1)))
				{
					continue;
				}
				object Value = Row[Column];
				Row[Column] = OtherRow[Column];
				OtherRow[Column] = Value;
			}
		}

		#endregion
	}
}
