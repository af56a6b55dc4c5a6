/*
 * Holds the window appearance flags and opacity, and stores them through the registry helper under
 * the name "AppearanceSettings". If an XML file with the default name exists in the application
 * base directory, Load reads it, copies it into the registry store and deletes the file. After
 * that, later loads read only from the registry helper.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using Framework.Windows.DevExpress;

namespace QuickShop
{
    public class CAppearanceSettings
    {
        public bool ShowCaption = true;
        public bool ShowMenu = true;
        public bool ShowToolbar = true;
        public bool ShowToolbarText = true;
        public bool ShowStatusBar = true;
        public int Opacity = 100;

        public static string DefaultFileName = "AppearanceSettings.xml";

        public static string GetDefaultFileName()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultFileName);
        }

        public void Save()
        {
            Framework.Registry.CRegistryHelper.Serialize("AppearanceSettings", this);
        }

        public static CAppearanceSettings Load()
        {
            string filename = GetDefaultFileName();
            CAppearanceSettings result = new CAppearanceSettings();
            // Save runs before Delete, so if storing the values read from the file throws, the XML
            // file stays in place for the next load.
            if (File.Exists(filename))
            {
                result = (CAppearanceSettings)Framework.Serialization.CXmlSerializer.DeSerialize(result, filename);
                result.Save();
                File.Delete(filename);
            }
            else
            {
                object obj = result;
                Framework.Registry.CRegistryHelper.DeSerialize("AppearanceSettings", ref obj);
                result = (CAppearanceSettings)obj;
            }
            return result;
        }
    }
}
