/*
 * Hides the program's database by zipping a copy with the user's hide password, encrypting that
 * zip into a temp file and replacing the database directory with an empty database. It brings the
 * data back by decrypting, unzipping and copying the files over the database directory. The file
 * path and four user settings are kept in a registry subkey, where both value names and values
 * pass through EncryptText. LoadSettings reads them back into the static fields that RestoreData
 * and DeleteHiddenData use. All state is static and shared, including one CryptorKey whose
 * Password each caller sets just before use, and each operation shows a wait dialog, hides it in
 * finally and sets MustRestart only when it finishes without returning early or throwing.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using Framework.Cryptography;
using Framework.IO;
using Framework.Windows;
using Framework.Compression;
using Framework.Exception.Windows;
using Framework.Exception;
using Framework.Registry;

namespace QuickShop
{
    public class CDataSecurity
    {
        /// <summary>
        /// Registry subkey under the application's key that holds every value written by
        /// WriteSettings; DeleteSettings removes the whole subkey tree.
        /// </summary>
        public static string           DataSecuritySubKey = CRegistryHelper.AppSubKey + "\\DataSecurity";
        /// <summary>
        /// Filled by LoadSettings; each of these fields stays empty when its registry value is
        /// missing.
        /// </summary>
        public static string           DataUserName       = "";
        /// <summary>
        /// RestoreData uses this as the password for both the file decryption and the unzip, so
        /// LoadSettings must run before it.
        /// </summary>
        public static string           DataHidePassword   = "";
        public static string           DataRestorePassword= "";
        public static string           DataDeletePassword = "";

        /// <summary>
        /// Full path of the encrypted file created by HideData; RestoreData and DeleteHiddenData
        /// read and delete it.
        /// </summary>
        public static string           DataSecurityFile   = "";
        /// <summary>
        /// Set at the end of LoadSettings, true only when all five loaded settings are non-empty.
        /// </summary>
        public static bool             DataHidden         = false;
        /// <summary>
        /// Set by each of the four data operations when they finish; nothing in this class clears
        /// it.
        /// </summary>
        public static bool             MustRestart        = false;

        /// <summary>
        /// One key object for both the registry text and the database file: AES in CBC mode with
        /// PKCS7 padding. Its Password is overwritten by EncryptText, DecryptText, HideData and
        /// RestoreData, so each user sets the password immediately before calling CCryptor instead
        /// of relying on an earlier value.
        /// </summary>
        public static CCryptorKey      CryptorKey         = new CCryptorKey (CSymmetricAlgorithmType.Aes, "<crypto-key-password>", Encoding.ASCII.GetBytes ("<salt-placeholder>"), CHashAlgorithmType.Sha1,
                                                                                                         200,                          256,  Encoding.ASCII.GetBytes ("<iv-placeholder>"),     CipherMode.CBC, PaddingMode.PKCS7);
        /// <summary>
        /// Password for registry names and values only; the database file is encrypted with the
        /// user's hide password instead.
        /// </summary>
        public static string           CryptoPassword     = "<crypto-password>";

        // Text
        private static string EncryptText (string Text)
        {
            // Resetting the password here matters because HideData and RestoreData leave the
            // user's hide password in CryptorKey.
            CryptorKey.Password = CryptoPassword;
            return CCryptor.Encrypt (CryptorKey, Text);
        }

        /// <summary>
        /// Reverse of EncryptText; text written by EncryptText reads back only while CryptorKey's
        /// settings and CryptoPassword stay the same.
        /// </summary>
        private static string DecryptText (string Text)
        {
            CryptorKey.Password = CryptoPassword;
            return CCryptor.Decrypt (CryptorKey, Text);
        }

        /// <summary>
        /// Clears the five fields first so a value missing from the registry does not keep an older
        /// loaded value. Value names are encrypted the same way WriteSettings writes them, so
        /// lookups only match when EncryptText returns the same text for the same name on every
        /// call.
        /// </summary>
        public static void LoadSettings ()
        {
            DataUserName        = "";
            DataHidePassword    = "";
            DataRestorePassword = "";
            DataDeletePassword  = "";
            DataSecurityFile    = "";
            // Reused by every read; a field is assigned only when Read reports success, and the
            // stored text is then decrypted.
            object LValue       = null;

            if (CRegistryHelper.Read (DataSecuritySubKey, EncryptText ("DataUserName"      ), ref LValue))
            {
                DataUserName        = DecryptText (LValue.ToString ());
            }
            if (CRegistryHelper.Read (DataSecuritySubKey, EncryptText ("DataHidePassword"  ), ref LValue))
            {
                DataHidePassword    = DecryptText (LValue.ToString ());
            }
            if (CRegistryHelper.Read (DataSecuritySubKey, EncryptText ("DataRestorePassword"), ref LValue))
            {
                DataRestorePassword = DecryptText (LValue.ToString ());
            }
            if (CRegistryHelper.Read (DataSecuritySubKey, EncryptText ("DataDeletePassword" ), ref LValue))
            {
                DataDeletePassword  = DecryptText (LValue.ToString ());
            }
            if (CRegistryHelper.Read (DataSecuritySubKey, EncryptText ("DataSecurityFile"   ), ref LValue))
            {
                DataSecurityFile    = DecryptText (LValue.ToString ());
            }

            // Veriler gizlenmiş mi ?
            DataHidden = !String.IsNullOrEmpty (DataUserName) && !String.IsNullOrEmpty (DataHidePassword) && !String.IsNullOrEmpty (DataRestorePassword) && !String.IsNullOrEmpty (DataDeletePassword) && !String.IsNullOrEmpty (DataSecurityFile);
        }

        // DataSecurityFile
        public static void WriteSettings (string DataSecurityFile)
        {
            // The user and password values come from CCommon.SystemSettings, not from this class's
            // fields, and the static fields stay as they were until LoadSettings runs again.
            CRegistryHelper.Write (DataSecuritySubKey, EncryptText ("DataUserName"      ), EncryptText (CCommon.SystemSettings.DataUserName      ));
            CRegistryHelper.Write (DataSecuritySubKey, EncryptText ("DataHidePassword"  ), EncryptText (CCommon.SystemSettings.DataHidePassword  ));
            CRegistryHelper.Write (DataSecuritySubKey, EncryptText ("DataRestorePassword"), EncryptText (CCommon.SystemSettings.DataRestorePassword));
            CRegistryHelper.Write (DataSecuritySubKey, EncryptText ("DataDeletePassword" ), EncryptText (CCommon.SystemSettings.DataDeletePassword ));
            // Writes the parameter, which hides the static DataSecurityFile field of the same
            // name.
            CRegistryHelper.Write (DataSecuritySubKey, EncryptText ("DataSecurityFile"   ), EncryptText (           DataSecurityFile));
        }

        public static void DeleteSettings ()
        {
            // Each value name must be encrypted exactly as in WriteSettings for Delete to find it.
            CRegistryHelper.Delete (DataSecuritySubKey, EncryptText ("DataUserName"      ));
            CRegistryHelper.Delete (DataSecuritySubKey, EncryptText ("DataHidePassword"  ));
            CRegistryHelper.Delete (DataSecuritySubKey, EncryptText ("DataRestorePassword"));
            CRegistryHelper.Delete (DataSecuritySubKey, EncryptText ("DataDeletePassword" ));
            CRegistryHelper.Delete (DataSecuritySubKey, EncryptText ("DataSecurityFile"   ));

            // Anahtar altýna ait tüm kayýtlarý siler.
            CRegistryHelper.DeleteSubKeyTree (DataSecuritySubKey);
        }

        // DirectoryName
        public static void FillFilesWithNullsAndDelete (string DirectoryName)
        {
            // Klasör içindeki tüm dosyalarý ve alt klasörlerindekileri dahil bul.
            string []LFileNames = CIOHelper.GetFileNames (DirectoryName, true, null, null);

            // Bütün dosyalarý null ile doldur ve sil.
            for (int ii = 0; ii < LFileNames.Length; ii++)
            {
                // An error on one file is caught and ignored so the loop goes on with the rest;
                // such a file is left in place.
                try
                {
                    CIOHelper.FillWithNulls (LFileNames [ii]);
                    System.IO.File.Delete   (LFileNames [ii]);
                }
                catch
                {
                }
            }
        }
        
        /// <summary>
        /// Paired with HideWaitDialog; each operation below shows the dialog before its try block
        /// and hides it in finally, so an exception does not leave it on screen.
        /// </summary>
        public static void ShowWaitDialog ()
        {
            CWaitDialog.Show ("İşlem yapılıyor, lütfen bekleyin !");
        }

        public static void HideWaitDialog ()
        {
            CWaitDialog.Hide ();
        }

        /// <summary>
        /// Needs CCommon.SystemSettings.DataHidePassword, which serves as both the zip password and
        /// the encryption password.
        /// </summary>
        public static void HideData ()
        {
            ShowWaitDialog ();

            // Finally
            try
            {
                // Veritabaný kopyasýný al.
                string LTempDatabaseDir = CIOHelper.GetTempFileName ();
                // The live directory is wiped only after the encrypted result file has been
                // written below, so any exception before that point leaves it untouched.
                CIOHelper.CopyDirectory (CCommon.ProgramSettings.DatabaseDirectory, LTempDatabaseDir, true, false);

                // Veritabaný kopyasýný þifrele.
                string LDatabaseZipFileName  =   CIOHelper.GetTempFileName ();
                CCompression.CompressDirectory  (LDatabaseZipFileName, LTempDatabaseDir, CCommon.SystemSettings.DataHidePassword, 1);

                // Veritabaný kopyasýný sil.
                FillFilesWithNullsAndDelete (LTempDatabaseDir);
                // Removes the copied tree, including any file the wipe above could not delete.
                System.IO.Directory.Delete  (LTempDatabaseDir, true);

                // Þifrelenmiþ zip dosyasýný tekrar þifrele.
                string LResultFile = CIOHelper.GetTempFileName ();

                // Puts the user's hide password into the shared key; WriteSettings later calls
                // EncryptText, which sets it back to CryptoPassword.
                CryptorKey.Password = CCommon.SystemSettings.DataHidePassword;
                // The result goes to a temp file name, and that path is what WriteSettings stores
                // as the location of the hidden data.
                CCryptor.Encrypt (CryptorKey,   LDatabaseZipFileName, LResultFile);
                CIOHelper.FillWithNulls   (LDatabaseZipFileName);
                System.IO.File.Delete     (LDatabaseZipFileName);

                // -------------------------------------------------------------
                // Boþ Databaseyi bul.
                string LEmptyDatabaseFileName  = CIOHelper.GetTempFileName ();
                // The empty template and the reports database are copied out before the wipe so
                // they can be put back afterwards even if they sit inside the database directory.
                System.IO.File.Copy (CCommon.GetEmptyDatabaseFileName  (), LEmptyDatabaseFileName, true);

                // Rapor veritabanýný bul.
                string LReportsDatabaseFileName= CIOHelper.GetTempFileName ();
                System.IO.File.Copy (CCommon.GetTargetReportsDatabaseFileName  (), LReportsDatabaseFileName, true);

                // Veritabanýný sil.
                FillFilesWithNullsAndDelete               (CCommon.ProgramSettings.DatabaseDirectory);
                // Removes the subdirectories left behind after their files were wiped.
                CIOHelper.DeleteSubDirectories            (CCommon.ProgramSettings.DatabaseDirectory, false);

                // Boþ Veritabaným dosyasý direk olacak þekilde dosyayý kopyala.
                System.IO.File.Copy (LEmptyDatabaseFileName,    CCommon.GetDatabaseFileName     (), true);

                // Boþ Veritabaným dosyasý veritabaný geçici klasörüne olacak þekilde dosyayý kopyala.
                System.IO.Directory.CreateDirectory (System.IO.Path.GetDirectoryName (CCommon.GetEmptyDatabaseFileName        ()  ));
                // The folder is created first because the wipe may have removed the folder that
                // held the template.
                System.IO.File.Copy (LEmptyDatabaseFileName,    CCommon.GetEmptyDatabaseFileName        (), true);

                // Boþ rapor veritabanýný rapor veritabaný geçici klasörüne olacak þekilde dosyayý kopyala.
                System.IO.Directory.CreateDirectory (System.IO.Path.GetDirectoryName (CCommon.GetTargetReportsDatabaseFileName    ()  ));
                System.IO.File.Copy (LReportsDatabaseFileName,  CCommon.GetTargetReportsDatabaseFileName       (), true);

                // Geçici dosyalarý sil.
                System.IO.File.Delete (LEmptyDatabaseFileName);
                // The temp copies hold only the empty and reports databases and are deleted
                // without a fill.
                System.IO.File.Delete (LReportsDatabaseFileName);

                // Registry'ye þifreyi ve þifreli dosyayý yaz.
                WriteSettings (LResultFile);
            }
            finally
            {
                // Runs on success or on exception; an exception then propagates and MustRestart is
                // not set.
                HideWaitDialog ();
            }

            // Programýn tekrar baþlatýlmasý gerekliliðini iþaretle.
            MustRestart = true;
        }

        /// <summary>
        /// Works from the fields loaded by LoadSettings, DataSecurityFile and DataHidePassword.
        /// Both early returns below leave the database, the hidden file and the registry untouched
        /// and do not set MustRestart.
        /// </summary>
        public static void RestoreData ()
        {
            ShowWaitDialog ();

            // Finally
            try
            {
                // Veri dosyasý bulunmuyor ise uyarýda bulun.
                if (!System.IO.File.Exists (DataSecurityFile))
                {
                    MessageBox.Show (CWindowsHelper.MainForm, "Veri güvenlik dosyası bulunamadı, oluşturulduğu yerden silmiş olabilirsiniz !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Eski þifreli dosyayý geçici dosyaya açmaya çalýþ.
                string LTempDataSecurityFileName = CIOHelper.GetTempFileName ();

                // Þifre ile açýlamadý ise (hatalý þifre gibi düþündürtülmeli) uyarýda bulun.
                try
                {
                    CryptorKey.Password = DataHidePassword;
                    // A wrong password shows up here as an exception from Decrypt, which is
                    // reported to the user with its message rather than passed on.
                    CCryptor.Decrypt (CryptorKey, DataSecurityFile, LTempDataSecurityFileName);
                }
                catch (Exception LException)
                {
                    MessageBox.Show (CWindowsHelper.MainForm, "Veri güvenlik dosyası açılamadı !\n\n"+LException.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Returning from inside try still runs the finally, so the wait dialog closes.
                    return;
                }

                // Dosyayý zip dosyasý olarak ayýkla.
                string LTempDatabaseDir = CIOHelper.GetTempFileName ();
                // The same hide password also protects the zip inside the decrypted file.
                CCompression.DeCompressFile (LTempDataSecurityFileName, LTempDatabaseDir, true, DataHidePassword);

                // Yeni dosyayý mevcut veritabaný ayar klasörüne yaz, daha önce varsa onlarý kullanma.
                CIOHelper.CopyDirectory (LTempDatabaseDir, CCommon.ProgramSettings.DatabaseDirectory, true, true);

                // Geçici dosya zip dosyasýný ve veri dosyalarýný sil.
                FillFilesWithNullsAndDelete (LTempDatabaseDir);
                // The temp copies are wiped only after the restore copy has completed.
                System.IO.Directory.Delete  (LTempDatabaseDir, true);
                CIOHelper.FillWithNulls     (LTempDataSecurityFileName);
                System.IO.File.Delete       (LTempDataSecurityFileName);

                // Gizli dosyayý sil.
                CIOHelper.FillWithNulls     (DataSecurityFile);
                // The hidden file and the registry settings are removed last, so if any earlier
                // step throws they remain and the restore can be run again.
                System.IO.File.Delete       (DataSecurityFile);

                // Registry ayarlarýný sil.
                DeleteSettings ();
            }
            finally
            {
                HideWaitDialog ();
            }

            // Programýn tekrar baþlatýlmasý gerekliliðini iþaretle.
            MustRestart = true;
        }

        /// <summary>
        /// Resets the database to an empty one the same way as the second half of HideData, but
        /// without taking a backup first.
        /// </summary>
        public static void DeleteData ()
        {
            ShowWaitDialog ();

            // Finally
            try
            {
                // Boþ Databaseyi bul.
                string LEmptyDatabaseFileName  = CIOHelper.GetTempFileName ();
                System.IO.File.Copy (CCommon.GetEmptyDatabaseFileName  (), LEmptyDatabaseFileName, true);

                // Rapor veritabanýný bul.
                string LReportsDatabaseFileName= CIOHelper.GetTempFileName ();
                System.IO.File.Copy (CCommon.GetTargetReportsDatabaseFileName  (), LReportsDatabaseFileName, true);

                // Veritabanýný sil.
                FillFilesWithNullsAndDelete               (CCommon.ProgramSettings.DatabaseDirectory);
                CIOHelper.DeleteSubDirectories            (CCommon.ProgramSettings.DatabaseDirectory, false);

                // Boþ Veritabaným dosyasý direk olacak þekilde dosyayý kopyala.
                System.IO.File.Copy (LEmptyDatabaseFileName, CCommon.GetDatabaseFileName           (), true);

                // Boþ Veritabaným dosyasý veritabaný geçici klasörüne olacak þekilde dosyayý kopyala.
                System.IO.Directory.CreateDirectory (System.IO.Path.GetDirectoryName (CCommon.GetEmptyDatabaseFileName        ()  ));
                System.IO.File.Copy (LEmptyDatabaseFileName, CCommon.GetEmptyDatabaseFileName        (), true);

                // Boþ rapor veritabanýný rapor veritabaný geçici klasörüne olacak þekilde dosyayý kopyala.
                System.IO.Directory.CreateDirectory (System.IO.Path.GetDirectoryName (CCommon.GetTargetReportsDatabaseFileName    ()  ));
                System.IO.File.Copy (LReportsDatabaseFileName, CCommon.GetTargetReportsDatabaseFileName       (), true);

                // Geçici dosyalarý sil.
                System.IO.File.Delete (LEmptyDatabaseFileName);
                System.IO.File.Delete (LReportsDatabaseFileName);
            }
            finally
            {
                HideWaitDialog ();
            }

            // Programýn tekrar baþlatýlmasý gerekliliðini iþaretle.
            MustRestart = true;
        }

        /// <summary>
        /// Removes only the hidden file and its registry settings and leaves the current database
        /// directory as it is; relies on DataSecurityFile from LoadSettings.
        /// </summary>
        public static void DeleteHiddenData ()
        {
            ShowWaitDialog ();

            // Finally
            try
            {
                // Gizli dosyayý sil.
                CIOHelper.FillWithNulls     (DataSecurityFile);
                System.IO.File.Delete       (DataSecurityFile);

                // Registry ayarlarýný sil.
                DeleteSettings ();
            }
            finally
            {
                HideWaitDialog ();
            }

            // Programýn tekrar baþlatýlmasý gerekliliðini iþaretle.
            MustRestart = true;
        }
    }
}
