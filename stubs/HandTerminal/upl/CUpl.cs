// Stands in for upl.exe, the Zebex tool that reads a table back from the hand terminal
// (CHandTerminalUtils.GetDataFromHandTerminal starts it as "upl.exe <file> <table>" in
// HandTerminal\Zebex). It writes the asked table of the terminal's memory (CTerminalMemory) to the
// file as the quick screens read it: the "rows columns" line, then one record a line with its
// fields parted by single spaces. A table that the terminal does not hold writes no file and ends
// with exit code 1.
using System;
using System.Collections.Generic;
using System.IO;

namespace HandTerminal
{
	public static class CUpl
	{
		public static int Main(string[] Args)
		{
			int TableNo;
			if (Args.Length != 2 || !int.TryParse(Args[1], out TableNo))
			{
				Console.Error.WriteLine("upl <file> <table number>");
				return 1;
			}
			try
			{
				if (!File.Exists(CTerminalMemory.GetTableFileName(TableNo)))
					throw new FileNotFoundException("The terminal holds no table " + TableNo.ToString() + ".");
				int ColumnCount;
				List<string[]> Rows = CTerminalMemory.ReadTable(((IEnumerable<string>)File.ReadAllLines(CTerminalMemory.GetTableFileName(TableNo))).GetEnumerator(), out ColumnCount);
				using (StreamWriter Writer = File.CreateText(Args[0].Replace('\\', Path.DirectorySeparatorChar)))
				{
					Writer.WriteLine(CTerminalMemory.GetCountLine(Rows.Count, ColumnCount));
					foreach (string[] Fields in Rows)
						Writer.WriteLine(string.Join(" ", Fields));
				}
				Console.WriteLine("Table " + TableNo.ToString() + ": " + Rows.Count.ToString() + " records.");
				return 0;
			}
			catch (Exception Exception)
			{
				Console.Error.WriteLine(Exception.Message);
				return 1;
			}
		}
	}
}
