// Stands in for the memory of the Zebex hand terminal that downl.exe and upl.exe reach over the
// serial port (the terminal is not to be had here). The memory is the folder "Terminal" beside the
// two tools (HandTerminal\Zebex\Terminal): the task's program in TASK.TSK and each table in
// TABLE<number>.TBL, laid out as a table section of the task file: the "rows columns" line, then
// every field of every record on a line of its own. The terminal's own tables (the sells, buys,
// entries and counts that it collects) are written there in the same layout.
using System;
using System.Collections.Generic;
using System.IO;

namespace HandTerminal
{
	public static class CTerminalMemory
	{
		public static string Directory
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Terminal"); }
		}

		public static string GetTableFileName(int TableNo)
		{
			return Path.Combine(Directory, "TABLE" + TableNo.ToString() + ".TBL");
		}

		/// <summary>
		/// Reads the "rows columns" line of a table section and its fields; Lines is positioned on
		/// the count line and left after the last field. A short or broken section throws.
		/// </summary>
		public static List<string[]> ReadTable(IEnumerator<string> Lines, out int ColumnCount)
		{
			if (!Lines.MoveNext())
				throw new InvalidDataException("The table has no row and column count.");
			string[] Counts = Lines.Current.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			int RowCount;
			if (Counts.Length != 2 || !int.TryParse(Counts[0], out RowCount) || !int.TryParse(Counts[1], out ColumnCount))
				throw new InvalidDataException("Bad row and column count: \"" + Lines.Current + "\"");
			List<string[]> Rows = new List<string[]>();
			for (int i = 0; i < RowCount; i++)
			{
				string[] Fields = new string[ColumnCount];
				for (int j = 0; j < ColumnCount; j++)
				{
					if (!Lines.MoveNext())
						throw new InvalidDataException("The table ends after " + i.ToString() + " of " + RowCount.ToString() + " rows.");
					Fields[j] = Lines.Current;
				}
				Rows.Add(Fields);
			}
			return Rows;
		}

		public static void WriteTable(int TableNo, List<string[]> Rows, int ColumnCount)
		{
			System.IO.Directory.CreateDirectory(Directory);
			using (StreamWriter Writer = File.CreateText(GetTableFileName(TableNo)))
			{
				Writer.WriteLine(GetCountLine(Rows.Count, ColumnCount));
				foreach (string[] Fields in Rows)
					foreach (string Field in Fields)
						Writer.WriteLine(Field);
			}
		}

		public static string GetCountLine(int RowCount, int ColumnCount)
		{
			return RowCount.ToString("00000") + " " + ColumnCount.ToString("00");
		}
	}
}
