/*
 * Helpers for a ClickOnce-style updater. They build the names of the .application manifest and the
 * setup executable next to the running program, pick a hasher and hash files, and launch the setup
 * program with command-line switches. CheckUpdate ties these together: it needs the .application
 * file in the base directory and runs the setup with /hu to ask whether an update exists. It then
 * reads the exit code and, on an update, restarts the setup with /up /a and a /sa switch that can
 * carry encoded application arguments.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;

namespace Framework.Installer.ClickOnce
{
	public class CClickOnceInstallerHelper
    {
        public static string ApplicationFilesDirectory = "Application Files";

        #region Shortcuts beginning
        public static string ApplicationFileExtension = ".application";
        public static string ManifestFileExtension = ".manifest";
        public static string DeployFileExtension = ".deploy";
        public static string ExeFileExtension = ".exe";
        /// <summary>
        /// Built from ExeFileExtension, which gives ".Setup.exe".
        /// </summary>
        public static string SetupFileExtension = (".Setup" + ExeFileExtension);
        #endregion

        #region Hash beginning
        public static string SHA256AlgorithmSuffix = "xmldsig#sha256";
        public static string SHA1AlgorithmSuffix = "xmldsig#sha1";
        /// <summary>
        /// These are single shared instances. GetHasher hands them out to every caller, which is
        /// why ComputeHash locks on the hasher it is given.
        /// </summary>
        public static readonly SHA1CryptoServiceProvider SHA1 = new SHA1CryptoServiceProvider();
        public static readonly SHA256CryptoServiceProvider SHA256 = new SHA256CryptoServiceProvider();
        #endregion

        #region Main Process Parameters Beginning
        public const string AutomaticParameter = "/a";
        public const string SilentParameter = "/s";
        public const string HideUpdateInformationFormParameter = "/huif";
        public const string RemoveAllFilesParameter = "/ra";
        public const string RemoveSettingFilesParameter = "/rs";
        public const string UpdateParameter = "/up";
        public const string UnInstallParameter = "/un";
        public const string HasUpdateParameter = "/hu";
        public const string StartApplicationParameter = "/sa";
        public const string ApplicationArgumentsParameter = "/aa=";
        #endregion

        #region Result Process Exits Beginning
        /// <summary>
        /// Negative exit code of the /hu run that HasUpdate ignores when
        /// InternetConnectionErrorExcluded is set.
        /// </summary>
        public static int InternetConnectionNotAvailableErrorID = -11;
        #endregion

        #region IO Operations Beginning
        /// <summary>
        /// Compares with invariant culture, ignoring case. Two nulls compare equal, and a single
        /// null compares unequal.
        /// </summary>
        public static bool InvariantCompare( string Value1, string Value2 )
        {
            return string.Equals( Value1, Value2, StringComparison.InvariantCultureIgnoreCase );
        }

        public static bool InvariantStartsWith( string Value, string SearchValue )
        {
            if( Value == null )
                return false;

            return Value.StartsWith( SearchValue, StringComparison.InvariantCultureIgnoreCase  );
        }

        /// <summary>
        /// A null Value yields false instead of throwing.
        /// </summary>
        public static bool InvariantEndsWith( string Value, string SearchValue )
        {
            if( Value == null )
                return false;

            return Value.EndsWith( SearchValue, StringComparison.InvariantCultureIgnoreCase );
        }
        #endregion

        #region Hash Operations Beginning
        /// <summary>
        /// Matches by suffix, ignoring case; for example, a value ending in xmldsig#sha256 gives
        /// SHA256. Returns null when neither suffix matches or when the value is null.
        /// </summary>
        public static CClickOnceHashMethod? GetHashMethod( string value )
        {
            CClickOnceHashMethod? method = null;

            if( InvariantEndsWith( value, SHA256AlgorithmSuffix ) )
                method = CClickOnceHashMethod.SHA256;
            else if( InvariantEndsWith( value, SHA1AlgorithmSuffix ) )
                method = CClickOnceHashMethod.SHA1;

            return method;
        }

        /// <summary>
        /// Any value outside the two members, such as an integer cast to the enum, falls back to
        /// SHA1.
        /// </summary>
        public static HashAlgorithm GetHasher( CClickOnceHashMethod Method )
        {
            switch( Method )
            {
                case CClickOnceHashMethod.SHA256: case CClickOnceHashMethod.SHA1:
                    return ( Method == CClickOnceHashMethod.SHA256 ? (HashAlgorithm)SHA256 : SHA1 );
            }
            
            return SHA1;
        }

        /// <summary>
        /// Returns null for a missing file. The lock serializes use of a shared hasher, because
        /// HashAlgorithm instance members are not thread-safe.
        /// </summary>
        public static byte[] ComputeHash(string FileName, HashAlgorithm Hasher)
        {
            if( File.Exists( FileName ) )
                using( FileStream fStream = new FileStream( FileName, FileMode.Open, FileAccess.Read ) )
                    lock( Hasher ) return Hasher.ComputeHash( fStream );
    
            return null;
        }
        #endregion

        #region Process Operations Beginning
        /// <summary>
        /// UseShellExecute defaults to false, so FileName is started directly as an executable.
        /// </summary>
        public static Process StartProcess( string FileName, string Arguments = null, bool UseShellExecute = false )
        {
            return Process.Start( new ProcessStartInfo( FileName, Arguments ){ UseShellExecute = UseShellExecute } );
        }

        public static Process ShellExecuteProcess( string FileName, string Arguments = null )
        {
            return StartProcess( FileName, Arguments, true );
        }
        #endregion

        #region Application File Operations Beginning
        /// <summary>
        /// For example, an executable named Shop.exe gives Shop.application, which
        /// GetWholeApplicationFileName places in the application base directory.
        /// </summary>
        public static string GetApplicationFileName()
        {
            return ( Path.GetFileNameWithoutExtension( Application.ExecutablePath ) + ApplicationFileExtension );
        }

        public static string GetWholeApplicationFileName( string FileName )
        {
            return Path.Combine( AppDomain.CurrentDomain.BaseDirectory, FileName );
        }

        public static string GetWholeApplicationFileName()
        {
            return GetWholeApplicationFileName( GetApplicationFileName() );
        }
        #endregion

        #region Setup File Operations Beginning
        /// <summary>
        /// For example, Shop.exe gives Shop.Setup.exe.
        /// </summary>
        public static string GetSetupFileName()
        {
            return ( Path.GetFileNameWithoutExtension( Application.ExecutablePath ) + SetupFileExtension );
        }

        public static string GetWholeSetupFileName( string FileName )
        {
            return Path.Combine( AppDomain.CurrentDomain.BaseDirectory, FileName );
        }

        public static string GetWholeSetupFileName()
        {
            return GetWholeSetupFileName( GetSetupFileName() );
        }
        #endregion

        #region Main Process Operations Beginning
        /// <summary>
        /// The arguments are "/hu", followed by " /s" and " /huif" when requested; concatenating a
        /// null adds nothing. For example, Silent alone gives "/hu /s".
        /// </summary>
        public static Process StartHasUpdate( string FileName, bool Silent = false, bool HideUpdateInformationForm = false )
        {
            return StartProcess( FileName, ( HasUpdateParameter + ( Silent ? " /s" : null ) + ( HideUpdateInformationForm ? " /huif" : null ) ) );
        }

        /// <summary>
        /// The argument line always starts with "/up /a". For example, with Silent set and
        /// Parameters "/sa", the line is "/up /a /s /sa".
        /// </summary>
        public static Process StartUpdate( string FileName, bool Silent = false, bool HideUpdateInformationForm = false, string Parameters = null )
        {
            return StartProcess( FileName, ( ( UpdateParameter + ' ' + AutomaticParameter ) + ( Silent ? " " + SilentParameter : null ) + ( HideUpdateInformationForm ? " " + HideUpdateInformationFormParameter : null ) + ( !string.IsNullOrEmpty( Parameters ) ? ' ' + Parameters : null ) ) );
        }

        /// <summary>
        /// Waits up to 30 seconds for the setup's answer. Exit code 1 means an update exists. A
        /// negative code sets HasError, unless it is -11 and InternetConnectionErrorExcluded is
        /// set. Code 0, any other positive code, a timeout or a null process all return false
        /// without touching HasError. HasError is only ever set to true, so the caller must start
        /// it at false.
        /// </summary>
        public static bool HasUpdate(string FileName, ref bool HasError, bool InternetConnectionErrorExcluded = false, bool Silent = false, bool HideUpdateInformationForm = false)
        {
            Process process = StartHasUpdate( FileName, Silent, HideUpdateInformationForm );

            if( process != null )
                if( process.WaitForExit(30000) )
                    if( process.HasExited )
                    {
                        if( process.ExitCode == 1 )
                            return true;
                        else if( process.ExitCode < 0 )
                        {
                            if( ( process.ExitCode == InternetConnectionNotAvailableErrorID ) && InternetConnectionErrorExcluded )
                                return false;

                            HasError = true;
                        }
                    }

            return false;
        }

        /// <summary>
        /// Overload that discards the error flag.
        /// </summary>
        public static bool HasUpdate(string FileName, bool InternetConnectionErrorExcluded = false, bool Silent = false, bool HideUpdateInformationForm = false)
        {
            bool HasError = false;

            return HasUpdate( FileName, ref HasError, InternetConnectionErrorExcluded, Silent, HideUpdateInformationForm );
        }

        /// <summary>
        /// Returns false without asking the setup when the .application file is missing from the
        /// base directory. It also returns false when the setup executable is missing or reports no
        /// update.
        /// </summary>
        public static bool CheckUpdate(ref bool HasError, bool InternetConnectionErrorExcluded = false, bool Silent = false, bool HideUpdateInformationForm = false, string Parameters = null)
        {
            string ApplicationFileName = GetWholeApplicationFileName();
            
            if( !File.Exists( ApplicationFileName ) )
                return false;

            string SetupFileName = GetWholeSetupFileName();

            if( File.Exists( SetupFileName ) && ( HasUpdate( SetupFileName, ref HasError, InternetConnectionErrorExcluded, Silent, HideUpdateInformationForm ) ) )
            {
                try
                {
                    // Parameters are encoded with CFileSafeBase64 and appended after /aa=. For
                    // example, for Parameters "x" the setup receives "/up /a", then the requested
                    // switches, then "/sa /aa=" followed by the encoding of "x".
                    StartUpdate( SetupFileName, Silent, HideUpdateInformationForm, StartApplicationParameter + ( !string.IsNullOrEmpty( Parameters ) ? ' ' + ApplicationArgumentsParameter + Framework.Cryptography.CFileSafeBase64.Encode( Parameters ) : null ) );
                }
                catch( System.Exception exception )
                {
                    // A failed launch is reported in a message box, and true is still returned
                    // because an update was found.
                    MessageBox.Show( exception.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand );
                }
                
                return true;
            }

            return false;
        }
        #endregion

    }
}
