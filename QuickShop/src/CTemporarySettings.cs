/*
 * Holds options for receipt detail display, data import and the last backup and currency-update
 * dates, stored through the registry helper under "TemporarySettings". Load moves a leftover XML
 * file from the base directory into that store and deletes the file. Save(string) instead writes
 * the object as XML to the given path.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using Framework.Windows.DevExpress;
using Framework.Serialization;

namespace QuickShop
{
    public class CTemporarySettings
    {
        public static string DefaultFileName = "TemporarySettings.xml";

        public static string GetDefaultFileName()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultFileName);
        }

        public void Save(string FileName)
        {
            CXmlSerializer.SerializeToFile(this, FileName);
        }

        public void Save()
        {
            Framework.Registry.CRegistryHelper.Serialize("TemporarySettings", this);
        }

        public static CTemporarySettings Load()
        {
            string filename = GetDefaultFileName();
            CTemporarySettings result = new CTemporarySettings();
            // Unlike the other settings classes, the file is read with DeSerializeFromFile. Saving
            // comes before deletion, so a failed save keeps the file.
            if (File.Exists(filename))
            {
                result = (CTemporarySettings)CXmlSerializer.DeSerializeFromFile(result, filename);
                result.Save();
                File.Delete(filename);
            }
            else
            {
                object obj = result;
                Framework.Registry.CRegistryHelper.DeSerialize("TemporarySettings", ref obj);
                result = (CTemporarySettings)obj;
            }
            return result;
        }

        public bool ShowDetailedReceiptDetail = true;

        public bool BackupDatabaseBeforeDataImport = true;
        public bool MoveImportedFile = true;

        /// <summary>
        /// A freshly constructed instance holds the current day for both dates.
        /// </summary>
        public DateTime LastDatabaseBackupDate = DateTime.Today;
        public DateTime LastCurrencyUpdateDate = DateTime.Today;
    }
}
