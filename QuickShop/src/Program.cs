/*
 * Entry point, with three paths after an update check. Given BranchNo, it runs with no UI: it
 * loads stock cards from two databases of that branch and compares amounts per barcode. It then
 * writes the differences into the first database as an exit receipt and an entry receipt. With /?
 * it shows usage; with ReCalculateCards it opens the shared connection, loads branches, periods
 * and depots and shows the recalculation form. Otherwise it sets hand-terminal mode and runs the
 * main form.
 */
using System;
using System.Windows.Forms;
using Framework;
using Framework.Utils;
using Framework.Data;
using Framework.Installer.ClickOnce;
using Framework.Exception.Windows;
using Framework.Windows;
using System.Data;
using System.Data.OleDb;
using Bokai.Barcodes;

namespace QuickShop
{
    static class Program
    {
        /// <summary>
        /// Uygulamanın ana girdi noktası.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Boolean UpdateRefreshed = false;

            // The non-short-circuit `|` makes CheckUpdate run and fill UpdateRefreshed before that
            // flag is tested. The program exits when either is true.
            if (CClickOnceInstallerHelper.CheckUpdate(ref UpdateRefreshed, true, false, false, null) | UpdateRefreshed)
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The instance is discarded; it is constructed only for its side effects, before the
            // CCommon static members below are used.
            new CCommon();

            if (CCommandLineParser.Default["BranchNo"] != null)
            {
                // Int32.Parse throws when the BranchNo value is not a valid integer.
                Int32 BI = Int32.Parse(CCommandLineParser.Default["BranchNo"]);

                OleDbConnection CN1 = CCommon.CreateConnection();
                // Indexes 0 and 1 pick the branch's two connection strings. CN1 is the database
                // the receipts are written to.
                CN1.ConnectionString = CCommon.GetFormattedConnectionString(BI, 0);

                OleDbConnection CN2 = CCommon.CreateConnection();
                CN2.ConnectionString = CCommon.GetFormattedConnectionString(BI, 1);

                CN1.Open();
                CN2.Open();

                OleDbDataAdapter DA91 = null;
                OleDbDataAdapter DA92 = null;

                DataTable BL1 = null;
                DataTable BL2 = null;

                CDataProcesses.FillDataTable(CN1, (OleDbTransaction)null, ref DA91, ref BL1, (CTableInfo)null, "SELECT * FROM StockCards");
                CDataProcesses.FillDataTable(CN2, (OleDbTransaction)null, ref DA92, ref BL2, (CTableInfo)null, "SELECT * FROM StockCards");

                OleDbDataAdapter DA11 = null;
                OleDbDataAdapter DA12 = null;
                OleDbCommandBuilder CB11 = null;
                OleDbCommandBuilder CB12 = null;
                DataTable T1 = null;
                DataTable T2 = null;

                OleDbDataAdapter DA21 = null;
                OleDbDataAdapter DA22 = null;
                OleDbCommandBuilder CB21 = null;
                OleDbCommandBuilder CB22 = null;
                DataTable T3 = null;
                DataTable T4 = null;

                // All four loads use CN1, giving two separate master/detail pairs, one per
                // receipt, each with its own adapters so it can be saved on its own.
                CDataProcesses.FillDataTable(CN1, null, ref DA11, ref CB11, ref T1, CTableInfos.StockReceiptsMaster, CfrmStockReceipts.GetMasterQuery(0));
                CDataProcesses.FillDataTable(CN1, null, ref DA12, ref CB12, ref T2, CTableInfos.StockReceiptsDetail, CfrmStockReceipts.GetDetailQuery(0, 0));
                CDataProcesses.FillDataTable(CN1, null, ref DA21, ref CB21, ref T3, CTableInfos.StockReceiptsMaster, CfrmStockReceipts.GetMasterQuery(0));
                CDataProcesses.FillDataTable(CN1, null, ref DA22, ref CB22, ref T4, CTableInfos.StockReceiptsDetail, CfrmStockReceipts.GetDetailQuery(0, 0));

                CfrmStockReceipts.PrepareTables(T1, T2);
                CfrmStockReceipts.PrepareTables(T3, T4);

                DataRowView DR12 = T1.DefaultView.AddNew();
                DataRowView DR21 = T3.DefaultView.AddNew();

                // The two receipts get consecutive numbers. For example, a counter value of 57
                // gives 1057 for the exit receipt and 1058 for the entry receipt.
                Int32 US1 = CCommon.GetNewCounterNumber(CN1, CCounterNumberType.StockReceipts) + 1000;
                Int32 US2 = US1 + 1;

                DR12["ReceiptNo"] = US1;
                DR21["ReceiptNo"] = US2;

                DR12["ReceiptType"] = (Byte)CStockReceiptType.Exit;
                DR21["ReceiptType"] = (Byte)CStockReceiptType.Entry;

                DR12["Message"] = "(Servis Tarafından Oluşturuldu)";
                DR21["Message"] = "(Servis Tarafından Oluşturuldu)";

                // Only barcodes in BL1 are walked. A barcode missing from BL2 gives -1 and is
                // skipped, and rows found only in BL2 are never looked at.
                for (Int32 I = 0; I < BL1.DefaultView.Count; I++)
                {
                    Int32 BI2 = CDataSearch.Search(BL2, "Barcode", BL1.DefaultView[I]["Barcode"].ToString());

                    if (BI2 != -1)
                    {
                        // The difference is first database minus second. For example, 10 against 7
                        // gives 3, which becomes an exit line of 3; 4 against 9 gives -5, which
                        // becomes an entry line of 5; equal amounts add no line.
                        Double AM = (Double)BL1.DefaultView[I]["Amount"] - (Double)BL2.DefaultView[BI2]["Amount"];
                        DataRowView DR = null;

                        if (AM > 0)
                        {
                            DR = T2.DefaultView.AddNew();
                            DR["ReceiptNo"] = US1;

                            // The master's TotalAmount is kept as the running sum of the absolute
                            // differences on that receipt.
                            DR12["TotalAmount"] = (Double)DR12["TotalAmount"] + Math.Abs(AM);
                        }
                        else if (AM < 0)
                        {
                            DR = T4.DefaultView.AddNew();
                            DR["ReceiptNo"] = US2;

                            DR21["TotalAmount"] = (Double)DR21["TotalAmount"] + Math.Abs(AM);
                        }

                        if (DR != null)
                        {
                            // The line number comes from the view count, which includes the row
                            // just added, so lines are numbered 1, 2, 3 in order.
                            DR["OrderNo"] = DR.DataView.Count;
                            DR["Barcode"] = BL1.DefaultView[I]["Barcode"];
                            DR["Amount"] = Math.Abs(AM);

                            // EndEdit commits the new row to its table.
                            DR.EndEdit();
                        }
                    }
                }

                // Masters are committed after the loop, so their TotalAmount values are final.
                DR12.EndEdit();
                DR21.EndEdit();

                // These shared settings are set before the saves below; the shared connection
                // becomes CN1, the target database.
                CCommon.GetNewIDAgain = false;
                CCommon.Connection = CN1;

                // Each receipt is saved only when it has detail lines, so a receipt with no
                // differences is never written.
                if (T2.DefaultView.Count > 0)
                {
                    // The array passes the receipt's master row and both of its tables on to
                    // OnSaveRecord.
                    CDataProcesses.UpdateRecord(null, DA11, T1, DA12, T2,
                        new COnProcessRecord(CfrmStockReceipts.OnSaveRecord),
                        new Object[] { DR12.Row, T1, T2, null, null, null, null }, false);
                }

                if (T4.DefaultView.Count > 0)
                {
                    CDataProcesses.UpdateRecord(null, DA21, T3, DA22, T4,
                        new COnProcessRecord(CfrmStockReceipts.OnSaveRecord),
                        new Object[] { DR21.Row, T3, T4, null, null, null, null }, false);
                }

                CN1.Close();
                CN2.Close();

                // Returns so that no UI path runs after the batch work.
                return;
            }

            if (CCommandLineParser.Default.Exists("?"))
            {
                MessageBox.Show(CWindowsHelper.MainForm, @"QuickShop.exe [/ReCalculateCards] [/HandTerminal=(True|False)] [/UserName=?????? /Password=??????] [/Screen=(Buy|Sell|Stock|Depot|Count|Price)]",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (CCommandLineParser.Default.Exists("ReCalculateCards"))
            {
                // If the connection fails to open, the error is shown and the program exits before
                // anything is loaded.
                CCommon.Connection.ConnectionString = CCommon.GetFormattedConnectionString();

                try
                {
                    CCommon.Connection.Open();
                }
                catch (System.Exception Ex)
                {
                    CExceptionWindowsHelper.Show(Ex);
                    return;
                }

                CCommon.ControlAndLoadBranches();
                CCommon.LoadPeriods();
                CCommon.ControlAndLoadDepots();

                CfrmReCalculateCards.Show(true);
            }
            else
            {
                // Hand-terminal mode is on when the switch is present and its value is not "False"
                // in any letter case. For example, /HandTerminal turns it on and
                // /HandTerminal=false turns it off.
                CCommon.HandTerminalMode = CCommandLineParser.Default.Exists("HandTerminal") &&
                    !String.Equals(CCommandLineParser.Default["HandTerminal"], "False", StringComparison.OrdinalIgnoreCase);

                Application.Run(new CfrmMain());
            }
        }
    }
}
