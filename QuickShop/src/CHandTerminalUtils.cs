/*
 * Transfers stock card data to and from a hand terminal through external tools in the
 * HandTerminal\Zebex folder. SendStockCardsToHandTerminal confirms with the user and builds
 * TaskFile.TMP from the TaskFile.TSL template plus a table of stock rows, either queried from
 * StockCards or taken from a given DataTable. It then runs downl.exe on that file behind a wait
 * dialog. GetDataFromHandTerminal runs upl.exe to pull a table back, and both tool launches show
 * any exception instead of throwing it.
 */
namespace QuickShop
{
    using Framework.Data;
    using Framework.Exception.Windows;
    using Framework.Globalization;
    using Framework.IO;
    using Framework.License;
    using Framework.Utils;
    using Framework.Windows;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    public class CHandTerminalUtils
    {
        /// <summary>
        /// RecordCount is set from the view before the file is written, so it holds the row count
        /// even when the template is missing and false is returned; the table and adapter are
        /// disposed afterwards.
        /// </summary>
        public static bool CreateHandTerminalTaskFile(string TaskFile, string FileName, string Filter, ref int RecordCount)
        {
            OleDbDataAdapter adapter = null;
            
            DataTable Table = null;
            string stockCardsQuery = GetStockCardsQuery(Filter);
            CDataProcesses.FillDataTable(ref adapter, ref Table, (CTableInfo) null, stockCardsQuery);
            RecordCount = Table.DefaultView.Count;
            try
            {
                return CreateHandTerminalTaskFile(TaskFile, FileName, Table);
            }
            finally
            {
                Table.Dispose();
                adapter.Dispose();
            }
        }

        public static bool CreateHandTerminalTaskFile(string TaskFile, string FileName, DataTable Table)
        {
            // A missing template shows a message and returns false before anything is written.
            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HandTerminal\Zebex\" + TaskFile)))
            {
                MessageBox.Show(CWindowsHelper.MainForm, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HandTerminal\Zebex\" + TaskFile) + " - Task dosyası bulunamadı !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            StreamReader reader = File.OpenText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HandTerminal\Zebex\" + TaskFile));
            StreamWriter writer = File.CreateText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HandTerminal\Zebex\" + FileName));
            // Template lines are copied up to the first ###TBLFILE or ###ENDTASK marker;
            // everything from that marker on is dropped and regenerated below. An existing output
            // file is overwritten.
            while (reader.Peek() != -1)
            {
                string str = reader.ReadLine();
                if ((str.Trim() == "###TBLFILE") || (str.Trim() == "###ENDTASK"))
                {
                    break;
                }
                writer.WriteLine(str);
            }
            reader.Close();
            writer.WriteLine("###TBLFILE");
            writer.WriteLine("1");
            // After the marker come a literal 1, then the row and column counts passed to
            // NumericToString with 5 and 2.
            writer.WriteLine(CCommon.NumericToString(Table.DefaultView.Count, 5) + " " + CCommon.NumericToString(Table.Columns.Count, 2));
            for (int i = 0; i < Table.DefaultView.Count; i++)
            {
                // Each row becomes six lines. Barcode and StockName are read by name, but the four
                // prices are read by position 2 to 5, so a passed-in table must keep that column
                // order and hold non-null decimals there, or the casts throw.
                writer.WriteLine(Table.DefaultView[i]["Barcode"].ToString().Trim());
                // Names pass through TurkishToInvariant and are then cut to 32 characters.
                writer.WriteLine(SetMaxLength(CGlobalization.TurkishToInvariant(Table.DefaultView[i]["StockName"].ToString().Trim()), 0x20));
                writer.WriteLine(((decimal) Table.DefaultView[i][2]).ToString(CultureInfo.InvariantCulture));
                writer.WriteLine(((decimal) Table.DefaultView[i][3]).ToString(CultureInfo.InvariantCulture));
                writer.WriteLine(((decimal) Table.DefaultView[i][4]).ToString(CultureInfo.InvariantCulture));
                writer.WriteLine(((decimal) Table.DefaultView[i][5]).ToString(CultureInfo.InvariantCulture));
            }
            writer.WriteLine("###ENDTASK");
            writer.Close();
            return true;
        }

        public static string GetStockCardsQuery(string Filter)
        {
            // The branch sell type picks the wholesale or retail price set, and either way the
            // four prices sit at positions 2 to 5, as the writer expects. Filter is inserted as
            // SQL text after WHERE; a null or empty filter selects every card.
            string str = "SELECT Barcode, StockName, " + ((CCommon.BranchInfo.SellType == CStockSellType.WholeSale) ? "WSBuyPrice, WSSellPrice, WSSellPrice2, WSSellPrice3" : "BuyPrice, SellPrice, SellPrice2, SellPrice3") + " FROM StockCards";
            if (!string.IsNullOrEmpty(Filter))
            {
                str = str + " WHERE " + Filter;
            }
            return (str + " ORDER BY Barcode");
        }

        public static void GetDataFromHandTerminal(string FileName, int TableIndex)
        {
            // The tool runs hidden, with the tool folder as its working directory, so the relative
            // file name resolves there.
            ProcessStartInfo startInfo = new ProcessStartInfo {
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true,
                WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HandTerminal\Zebex\"),
                FileName = "upl.exe",
                Arguments = FileName + " " + TableIndex.ToString()
            };
            try
            {
                CUtils.StartProcess(startInfo, true, 0, null, null, null, null);
            }
            catch (System.Exception ex)
            {
                CExceptionWindowsHelper.Show(ex);
            }
        }

        public static void SendStockCardsToHandTerminal(string Filter, DataTable Table)
        {
            if (MessageBox.Show(CWindowsHelper.MainForm, "El terminaline aktarım yapmak istediğinize emin misiniz ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            int recordCount = 0;
            // With no table, the filter drives a query; with a table, the filter is ignored and
            // the table's view is used. When building the file fails, nothing is sent.
            if ((Table == null && CreateHandTerminalTaskFile("TaskFile.TSL", "TaskFile.TMP", Filter, ref recordCount)) || (Table != null && CreateHandTerminalTaskFile("TaskFile.TSL", "TaskFile.TMP", Table)))
            {
                if (Table != null)
                    recordCount = Table.DefaultView.Count;
                // SendTaskToHandTerminal catches launch errors itself, so Hide is still reached
                // when downl.exe cannot start.
                CWaitDialog.Show("El terminaline " + recordCount.ToString() + " adet ürün ve el terminali programı gönderiliyor, lütfen bekleyiniz !");
                SendTaskToHandTerminal("TaskFile.TMP");
                CWaitDialog.Hide();
            }
        }

        public static void SendStockCardsToHandTerminal(string Filter)
        {
            SendStockCardsToHandTerminal(Filter, null);
        }

        public static void SendStockCardsToHandTerminal(DataTable Table)
        {
            SendStockCardsToHandTerminal("", Table);
        }

        public static void SendTaskToHandTerminal(string FileName)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo {
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true,
                WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HandTerminal\Zebex\"),
                FileName = "downl.exe",
                Arguments = FileName
            };
            try
            {
                CUtils.StartProcess(startInfo, true, 0, null, null, null, null);
            }
            catch (System.Exception ex)
            {
                CExceptionWindowsHelper.Show(ex);
            }
        }

        /// <summary>
        /// Dokumanindaki yazi alanini verilen siniri asmamasini saglar
        /// </summary>
        public static string SetMaxLength(string Value, int Length)
        {
            // For example, a 40-character name keeps its first 32 characters, while a null Value
            // throws.
            if (Value.Length > Length)
                Value = Value.Substring(0, Length);
            return Value;
        }
    }
}
