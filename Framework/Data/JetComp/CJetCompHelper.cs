/*
 * Compacts a database by running a JETCOMP.exe tool found beside the executing assembly, giving it
 * source, destination and password on its command line. The shorter overloads chain down to the
 * full one, supplying an empty password, overwrite and everyone-access both true, and an empty
 * destination. After a successful run the compacted copy can take the source's place.
 */
#region Using Directives

using System;
using System.IO;
using System.Reflection;

using Framework.Utils;
using Framework.Win32.Security;

#endregion

namespace Framework.Data.JetComp
{
    public class CJetCompHelper
    {
        public static bool CompactDatabase(string FileName, string DestFileName, string Password, bool Overwrite, bool AllowEveryone)
        {
            // An empty destination becomes a temporary file, so the one-argument overload compacts
            // in place through that copy.
            if (String.IsNullOrEmpty(DestFileName))
            {
                DestFileName = Framework.IO.CIOHelper.GetTempFileName();
            }
            string ExePath = (Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "JETCOMP.exe"));
            // Values are quoted without escaping; an empty password yields -w"".
            String Params = "-src:\"" + FileName + "\" -dest:\"" + DestFileName + "\" -w\"" + Password + "\"";
            if (File.Exists(DestFileName))
            {
                File.Delete(DestFileName);
            }
            CUtils.StartProcess(ExePath, Params, true, 0, null, null, null, null);
            // The tool's exit status is not examined; the presence of the destination file is the
            // only success test, so any file already at DestFileName is removed before the run.
            if (File.Exists(DestFileName) == false)
            { //jetcompact failed
                return false;
            }
            if (Overwrite)
            {
                // The source is deleted first so the compacted copy can be moved onto its name.
                File.Delete(FileName);
                File.Move(DestFileName, FileName);
            }

            // FileName is the compacted file only when Overwrite is true; otherwise it is still
            // the original source.
            if (AllowEveryone) {
                Framework.Win32.Security.CWin32SecurityHelper.TryToAllowEveryoneAccessToFile(FileName, null);
            }
            return true;
        }
        public static bool CompactDatabase(string FileName, string DestFileName, string Password, bool Overwrite)
        {
            return CompactDatabase(FileName, DestFileName, Password, Overwrite, true);
        }
        public static bool CompactDatabase(string FileName, string DestFileName, string Password)
        {
            return CompactDatabase(FileName, DestFileName, Password, true);
        }
        public static bool CompactDatabase(string FileName, string DestFileName)
        {
            return CompactDatabase(FileName, DestFileName, "");
        }

        public static bool CompactDatabase(string FileName)
        {
            return CompactDatabase(FileName, "");
        }
    }
}
