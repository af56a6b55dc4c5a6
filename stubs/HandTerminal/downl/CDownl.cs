// Stands in for downl.exe, the Zebex tool that sends a task file to the hand terminal
// (CHandTerminalUtils.SendTaskToHandTerminal starts it as "downl.exe TaskFile.TMP" in
// HandTerminal\Zebex). It reads the task file: the task's program up to the first ###TBLFILE, then
// table sections (###TBLFILE, the table's number, the "rows columns" line and the fields one per
// line) up to ###ENDTASK. It puts the program and each table into the terminal's memory
// (CTerminalMemory); the terminal's other tables stay. A missing or broken task file ends with exit
// code 1 and nothing is sent.
using System;
using System.Collections.Generic;
using System.IO;

namespace HandTerminal
{
	public static class CDownl
	{
		public static int Main(string[] Args)
		{
			if (Args.Length != 1)
			{
				Console.Error.WriteLine("downl <task file>");
				return 1;
			}
			try
			{
				List<string> Program = new List<string>();
				Dictionary<int, List<string[]>> Tables = new Dictionary<int, List<string[]>>();
				Dictionary<int, int> ColumnCounts = new Dictionary<int, int>();
				bool Ended = false;
				IEnumerator<string> Lines = ((IEnumerable<string>)File.ReadAllLines(Args[0].Replace('\\', Path.DirectorySeparatorChar))).GetEnumerator();
				while (!Ended && Lines.MoveNext())
				{
					string Line = Lines.Current;
					if (Line.Trim() == "###ENDTASK")
						Ended = true;
					else if (Line.Trim() == "###TBLFILE")
					{
						int TableNo, ColumnCount;
						if (!Lines.MoveNext() || !int.TryParse(Lines.Current.Trim(), out TableNo))
							throw new InvalidDataException("###TBLFILE is not followed by a table number.");
						Tables[TableNo] = CTerminalMemory.ReadTable(Lines, out ColumnCount);
						ColumnCounts[TableNo] = ColumnCount;
					}
					else if (Tables.Count == 0)
						Program.Add(Line);
					else
						throw new InvalidDataException("A line after a table is not a table: \"" + Line + "\"");
				}
				if (!Ended)
					throw new InvalidDataException("The task file does not end with ###ENDTASK.");

				Directory.CreateDirectory(CTerminalMemory.Directory);
				File.WriteAllLines(Path.Combine(CTerminalMemory.Directory, "TASK.TSK"), Program.ToArray());
				foreach (KeyValuePair<int, List<string[]>> Table in Tables)
					CTerminalMemory.WriteTable(Table.Key, Table.Value, ColumnCounts[Table.Key]);
				Console.WriteLine("Task sent: " + Program.Count.ToString() + " program lines, " + Tables.Count.ToString() + " tables.");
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
