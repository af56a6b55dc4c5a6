/*
 * Moves settings out of per-class keys under HKEY_CURRENT_USER into each settings class's own Save
 * store. For each of the four settings classes, and for every quick-screen type from Sell to
 * Price, it reads the object stored under "<ProductName>\<Name>". It then saves that object
 * through the class's Save and deletes the old entry. Nothing is moved or deleted for an entry
 * whose read returns false, yields null or yields another type.
 */
using System.Windows.Forms;

namespace QuickShop
{
    public class CTempSettings
    {
        public static void MoveSettings()
        {
            object obj = new CProgramSettings();
            // The same string serves as both the key path and the value name for DeSerialize and
            // Delete.
            string key = Application.ProductName + @"\ProgramSettings";
            if (Framework.Registry.CRegistryHelper.DeSerialize(Microsoft.Win32.Registry.CurrentUser, key, key, ref obj) && (obj != null))
            {
                CProgramSettings ps = obj as CProgramSettings;
                obj = ps;
                // The as-cast turns an object of any other type into null, so this test fails and
                // the old entry is kept.
                if (obj is CProgramSettings)
                {
                    (obj as CProgramSettings).Save();
                    // Deletion follows Save, so a save that throws leaves the old entry readable
                    // on a later run.
                    Framework.Registry.CRegistryHelper.Delete(Microsoft.Win32.Registry.CurrentUser, key, key);
                }
            }

            obj = new CAppearanceSettings();
            key = Application.ProductName + @"\AppearanceSettings";
            if (Framework.Registry.CRegistryHelper.DeSerialize(Microsoft.Win32.Registry.CurrentUser, key, key, ref obj) && (obj != null))
            {
                CAppearanceSettings s = obj as CAppearanceSettings;
                obj = s;
                if (obj is CAppearanceSettings)
                {
                    (obj as CAppearanceSettings).Save();
                    Framework.Registry.CRegistryHelper.Delete(Microsoft.Win32.Registry.CurrentUser, key, key);
                }
            }

            obj = new CTemporarySettings();
            key = Application.ProductName + @"\TemporarySettings";
            if (Framework.Registry.CRegistryHelper.DeSerialize(Microsoft.Win32.Registry.CurrentUser, key, key, ref obj) && (obj != null))
            {
                CTemporarySettings s = obj as CTemporarySettings;
                obj = s;
                if (obj is CTemporarySettings)
                {
                    (obj as CTemporarySettings).Save();
                    Framework.Registry.CRegistryHelper.Delete(Microsoft.Win32.Registry.CurrentUser, key, key);
                }
            }

            obj = new CColorAndFontSettings();
            key = Application.ProductName + @"\ColorAndFontSettings";
            if (Framework.Registry.CRegistryHelper.DeSerialize(Microsoft.Win32.Registry.CurrentUser, key, key, ref obj) && (obj != null))
            {
                CColorAndFontSettings s = obj as CColorAndFontSettings;
                obj = s;
                if (obj is CColorAndFontSettings)
                {
                    (obj as CColorAndFontSettings).Save();
                    Framework.Registry.CRegistryHelper.Delete(Microsoft.Win32.Registry.CurrentUser, key, key);
                }
            }

            // Steps through the enum numerically, so every value from Sell to Price inclusive is
            // visited, and a screen type outside that range is not moved. For Sell the key becomes
            // "<ProductName>\SellScreenSettings", and Save is given the screen type.
            for (CQuickScreenType ScreenType = CQuickScreenType.Sell; ScreenType <= CQuickScreenType.Price; ScreenType++)
            {
                obj = new CQuickScreenSettings(ScreenType);
                key = Application.ProductName + @"\" + ScreenType.ToString() + @"ScreenSettings";
                if (Framework.Registry.CRegistryHelper.DeSerialize(Microsoft.Win32.Registry.CurrentUser, key, key, ref obj) && (obj != null))
                {
                    CQuickScreenSettings qss = obj as CQuickScreenSettings;
                    obj = qss;
                    if (obj is CQuickScreenSettings)
                    {
                        (obj as CQuickScreenSettings).Save(ScreenType);
                        Framework.Registry.CRegistryHelper.Delete(Microsoft.Win32.Registry.CurrentUser, key, key);
                    }
                }
            }
        }
    }
}
