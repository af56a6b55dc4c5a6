/*
 * Keeps a list of CAS scale entries and saves it either as an XML file or through the registry
 * helper under a single key. Load reads only from the registry, so a file written by Save(string)
 * is not read back by this class.
 */
using Framework.Serialization;
using System;
using System.Xml.Serialization;
using Framework.Registry;
using System.Collections.Generic;

namespace QuickShop
{
    public class CCASScaleSettings
    {
        public static string DefaultFileName = "CASScaleSettings.xml";

        public static string GetDefaultFileName()
        {
            return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, DefaultFileName);
        }
        
        public void Save(string FileName)
        {
            CXmlSerializer.SerializeToFile(this, FileName);
        }

        public void Save()
        {
            CRegistryHelper.Serialize("CASScaleSettings", this);
        }

        public static CCASScaleSettings Load()
        {
            // Starts from a fresh instance passed by ref, so the helper can fill it or replace it.
            object Settings = new CCASScaleSettings();
            CRegistryHelper.DeSerialize("CASScaleSettings", ref Settings);
            return Settings as CCASScaleSettings;
        }

        public List<CCASScaleInfo> Scales = new List<CCASScaleInfo>();
    }
}
