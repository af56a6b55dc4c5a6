/*
 * Database file handling: reads the version from the Version table and compares it with
 * CCommon.DatabaseVersion, showing a message if they differ. It also builds database file names
 * from branch and period numbers. It creates or updates a file DSN under Common Files\ODBC\Data
 * Sources so that its DefaultDir and DBQ point at the current branch and period database.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;
using Framework.Data;
using Framework.Globalization;
using Framework.Misc.InternetSettings;
using Framework.Windows;
using Framework.Exception.Windows;
using Framework.Utils;
using Framework.IO;

namespace QuickShop
{
    public class CDatabase
    {
        /// <summary>
        /// Reads only the first row of Version. If the table is empty, the caller's Version is left
        /// as it was.
        /// </summary>
        public static void GetDatabaseVersion(ref Version Version, OleDbConnection Connection)
        {
            OleDbCommand Command = new OleDbCommand("SELECT * FROM Version", Connection);
            OleDbDataReader DataReader = Command.ExecuteReader();
            // A row with fewer than 5 fields gives a two-part version. Otherwise all four parts
            // are read.
            if (DataReader.Read())
                if (DataReader.FieldCount < 5)
                    Version = new Version((int)DataReader["Major"], (int)DataReader["Minor"]);
                else
                    Version = new Version((int)DataReader["Major"], (int)DataReader["Minor"], (int)DataReader["Build"], (int)DataReader["Revision"]);
            DataReader.Close();
            Command.Dispose();
        }

        public static bool CheckDatabaseVersion(Version Version)
        {
            if (Version == CCommon.DatabaseVersion)
                return true;

            MessageBox.Show(CWindowsHelper.MainForm, String.Format("Veritabanı version uyuşmazlığı !\n\nGerekli Veritabanı Versionu = {0}\nAktif Veritabanı Versionu = {1}", CCommon.DatabaseVersion, Version), Application.ProductName);
            return false;
        }

        public static bool GetAndCheckDatabaseVersion(OleDbConnection Connection)
        {
            // Starts at 0.0 so that an empty Version table fails the check.
            Version Version = new Version(0, 0);
            GetDatabaseVersion(ref Version, Connection);

            if (CheckDatabaseVersion(Version))
                return true;

            return false;
        }

        public static void SetFileDSNDatabaseFile()
        {
            // Yapmış olduğum odbc kurulumlarını veritabanı değiştirirken bulunulan konuma göre düzenlemek için bu fonksiyonu yazmıştım
            string ODBCDriversPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\ODBC\Data Sources\";
            
            // If the DSN folder cannot be created, the error is shown and the DSN is left
            // untouched.
            try
            {
                CIOHelper.CreateDirectory(ODBCDriversPath);
            }
            catch (System.Exception Ex)
            {
                CExceptionWindowsHelper.Show(Ex);
                return;
            }

            string DSNFile = ODBCDriversPath + "QuickShop.dsn";
            
            // A new DSN gets a full set of Access driver settings.
            if (!File.Exists(DSNFile))
            {
                StreamWriter Writer = File.CreateText(DSNFile);
                Writer.WriteLine("[ODBC]");
                Writer.WriteLine("DRIVER=Microsoft Access Driver (*.mdb, *.accdb)");
                Writer.WriteLine("UID=admin");
                Writer.WriteLine("UserCommitSync=Yes");
                Writer.WriteLine("Threads=3");
                Writer.WriteLine("SafeTransactions=0");
                Writer.WriteLine("PageTimeout=5");
                Writer.WriteLine("MaxScanRows=8");
                Writer.WriteLine("MaxBufferSize=2048");
                Writer.WriteLine("FIL=MS Access");
                Writer.WriteLine("DriverId=25");
                Writer.WriteLine("DefaultDir=" + CCommon.ProgramSettings.DatabaseDirectory);
                Writer.WriteLine("DBQ=" + Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, GetDatabaseFileName(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo)));
                Writer.Close();
            }
            else
            {
                // An existing DSN is copied line by line to a temp file. Only the DefaultDir and
                // DBQ lines are replaced, and other settings are kept.
                string TempFile = ODBCDriversPath + "QuickShop.tmp";
                StreamReader Reader = File.OpenText(DSNFile);
                StreamWriter Writer = File.CreateText(TempFile);
                
                while (Reader.Peek() != -1)
                {
                    string Line = Reader.ReadLine();

                    // The key match is case-insensitive and must be at the start of the line.
                    if (Line.ToUpper().IndexOf(("DefaultDir").ToUpper()) == 0)
                        Line = "DefaultDir=" + CCommon.ProgramSettings.DatabaseDirectory;

                    if (Line.ToUpper().IndexOf("DBQ") == 0)
                        Line = "DBQ=" + Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, GetDatabaseFileName(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo));

                    Writer.WriteLine(Line);
                }

                Reader.Close();
                Writer.Close();

                // The original is deleted before the move because File.Move fails if the target
                // exists.
                File.Delete(DSNFile);
                File.Move(TempFile, DSNFile);

            }
        }

        /// <summary>
        /// Examples: (0,0) gives QuickShop, (2,0) gives QuickShop_2, (0,3) gives QuickShop_0_3, and
        /// (2,3) gives QuickShop_2_3.
        /// </summary>
        public static string GetDatabaseFileNameWithoutExtension(int BranchNo, int PeriodNo)
        {
            string BranchNoPeriod = "";
            if (BranchNo != 0 || PeriodNo != 0)
                BranchNoPeriod = "_" + BranchNo.ToString();
            if (PeriodNo != 0)
                BranchNoPeriod += "_" + PeriodNo.ToString();
            return "QuickShop" + BranchNoPeriod;
        }

        public static string GetDatabaseFileName(int BranchNo, int PeriodNo)
        {
            return GetDatabaseFileNameWithoutExtension(BranchNo, PeriodNo) + ".mdb";
        }

        /// <summary>
        /// The branch 0, period 0 file, which is QuickShop.mdb.
        /// </summary>
        public static string GetDatabaseFileName()
        {
            return GetDatabaseFileName(0, 0);
        }
    }
}
