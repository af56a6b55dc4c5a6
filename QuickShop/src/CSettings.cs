/*
 * Base class that stores a settings object as one serialized string in the Value_ column of the
 * Settings table. The row used is the one whose Type equals the setting's enum value. Subclasses
 * pass a fresh instance to Load and call Save on themselves.
 */
using System.Data.OleDb;
using Framework.Exception.Windows;
using Framework.Serialization;

namespace QuickShop
{
	public class CSettings
	{
		public void Save(CSettingType SettingType, OleDbConnection Connection)
		{
			OleDbDataAdapter adapter = null;
			OleDbCommandBuilder oleDbCommandBuilder = null;
			System.Data.DataTable table = null;
			// The query selects rows by numeric type. When no row exists a new one is added, so
			// the first save inserts a row and later saves update row 0.
			CDataProcesses.FillDataTable(Connection, null, ref adapter, ref oleDbCommandBuilder, ref table, CTableInfos.Settings, "SELECT * FROM [Settings] WHERE Type = " + ((int)SettingType).ToString());
			if (table.DefaultView.Count == 0)
			{
				table.DefaultView.AddNew();
			}
			table.DefaultView[0]["Type"] = (int)SettingType;
			table.DefaultView[0]["Value_"] = CXmlSerializer.SerializeAsString(this);
			table.DefaultView[0].EndEdit();
			try
			{
				// Update errors are shown in a window and then swallowed, so callers get no signal
				// that the save failed.
				adapter.Update(table);
			}
			catch (System.Exception e)
			{
				CExceptionWindowsHelper.Show(e);
			}
		}

		public void Save(CSettingType SettingType)
		{
			Save(SettingType, CCommon.Connection);
		}

		public static CSettings Load(CSettings Settings, CSettingType SettingType, OleDbConnection Connection)
		{
			OleDbDataAdapter adapter = null;
			System.Data.DataTable table = null;
			CDataProcesses.FillDataTable(Connection, null, ref adapter, ref table, CTableInfos.Settings, "SELECT * FROM [Settings] WHERE Type = " + ((int)SettingType).ToString());
			// Without a stored row, the instance that was passed in is returned unchanged with its
			// defaults.
			if (table.DefaultView.Count > 0)
			{
				Settings = (CSettings)CXmlSerializer.DeSerialize(Settings, (string)table.DefaultView[0]["Value_"]);
			}
			return Settings;
		}

		public static CSettings Load(CSettings Settings, CSettingType SettingType)
		{
			return Load(Settings, SettingType, CCommon.Connection);
		}
	}
}
