/*
 * Compacts a Jet database through the JRO engine into a second file, and can then replace the
 * original with the compacted copy and widen its file access. The shorter overloads chain down one
 * step at a time, filling the next argument with an empty string or true, so every call ends in
 * the six-argument version.
 */
using System.IO;
using System.Runtime.InteropServices;
using Framework.Data.Adox;
using Framework.IO;
using Framework.Win32.Security;
using JRO;

namespace Framework.Data.Jro
{
    public class CJroHelper
    {
        public static void CompactDatabase(string ConnectionString, string DestConnectionString, string FileName, string DestFileName, bool Overwrite, bool AllowEveryone)
        {
            // Only the source string is stripped here; a derived destination string is built from
            // this already stripped source.
            ConnectionString = CAdoxHelper.RemoveConnectionStringProperty(ConnectionString, "Persist Security Info");
            if (string.IsNullOrEmpty(FileName))
            {
                FileName = CAdoxHelper.GetConnectionStringProperty(ConnectionString, "Data Source").Value.ToString();
            }
            if (string.IsNullOrEmpty(DestFileName))
            {
                DestFileName = CIOHelper.GetTempFileName();
            }
            if (string.IsNullOrEmpty(DestConnectionString))
            {
                // The destination inherits every source property, with only Data Source pointing
                // at the temporary file.
                DestConnectionString = CAdoxHelper.SetConnectionStringProperty(ConnectionString, "Data Source", DestFileName);
            }
            else
            {
                DestConnectionString = CAdoxHelper.RemoveConnectionStringProperty(DestConnectionString, "Persist Security Info");
            }
            JetEngineClass JetEngine = new JetEngineClass();
            // Both strings act as format templates, so a {0} placeholder receives the matching
            // file name; a string without placeholders passes through unchanged.
            ConnectionString = string.Format(ConnectionString, FileName);
            DestConnectionString = string.Format(DestConnectionString, DestFileName);
            JetEngine.CompactDatabase(ConnectionString, DestConnectionString);
            // The JRO engine is released right after compacting, so Overwrite and the permission
            // step run after it.
            // The stand-in on Mono is a managed object, not a COM one.
            if (Marshal.IsComObject(JetEngine)) Marshal.ReleaseComObject(JetEngine);
            if (Overwrite)
            {
                // The original is deleted before the move, since File.Move does not overwrite an
                // existing target; with Overwrite false the compacted data stays at DestFileName
                // while the access step still targets FileName.
                File.Delete(FileName);
                File.Move(DestFileName, FileName);
            }
            if (AllowEveryone)
            {
                CWin32SecurityHelper.TryToAllowEveryoneAccessToFile(FileName, null);
            }
        }

        /// <summary>
        /// Defaults AllowEveryone to true.
        /// </summary>
        public static void CompactDatabase(string ConnectionString, string DestConnectionString, string FileName, string DestFileName, bool Overwrite)
        {
            CompactDatabase(ConnectionString, DestConnectionString, FileName, DestFileName, Overwrite, true);
        }

        public static void CompactDatabase(string ConnectionString, string DestConnectionString, string FileName, string DestFileName)
        {
            CompactDatabase(ConnectionString, DestConnectionString, FileName, DestFileName, true);
        }

        public static void CompactDatabase(string ConnectionString, string DestConnectionString, string FileName)
        {
            CompactDatabase(ConnectionString, DestConnectionString, FileName, "");
        }

        public static void CompactDatabase(string ConnectionString, string FileName)
        {
            CompactDatabase(ConnectionString, "", FileName, "");
        }

        /// <summary>
        /// FileName, DestFileName and DestConnectionString are all derived inside the full
        /// overload.
        /// </summary>
        public static void CompactDatabase(string ConnectionString)
        {
            CompactDatabase(ConnectionString, "");
        }
    }
}
