using System.Windows.Forms;
using Microsoft.Win32;
using Framework.Serialization;

namespace Framework.Registry
{
	/// <summary>
	/// Reads and writes registry values (Mono keeps the registry in files) and stores settings
	/// objects there as XML. Without a root, keys are under HKEY_CURRENT_USER.
	/// </summary>
	public static class CRegistryHelper
	{
		#region Properties

		/// <summary>
		/// The program's own key: Software\ProductName.
		/// </summary>
		public static string AppSubKey
		{
			get { return @"Software\" + Application.ProductName; }
		}

		#endregion Properties

		#region Read / Write / Delete

		/// <summary>
		/// True and the value in Value when it exists; otherwise false and Value unchanged.
		/// </summary>
		private static bool Read(RegistryKey Root, string SubKey, string Name, ref object Value)
		{
			using (RegistryKey Key = Root.OpenSubKey(SubKey))
			{
				object Result = Key == null ? null : Key.GetValue(Name);
				if (Result == null)
					return false;
				Value = Result;
				return true;
			}
		}

		public static bool Read(RegistryHive Hive, string SubKey, string Name, ref object Value)
		{
			return Read(GetRoot(Hive), SubKey, Name, ref Value);
		}

		public static bool Read(string SubKey, string Name, ref object Value)
		{
			return Read(Microsoft.Win32.Registry.CurrentUser, SubKey, Name, ref Value);
		}

		/// <summary>
		/// Writes the value, creating the key when missing.
		/// </summary>
		private static void Write(RegistryKey Root, string SubKey, string Name, object Value)
		{
			using (RegistryKey Key = Root.CreateSubKey(SubKey))
			{
				Key.SetValue(Name, Value);
			}
		}

		public static void Write(RegistryHive Hive, string SubKey, string Name, object Value)
		{
			Write(GetRoot(Hive), SubKey, Name, Value);
		}

		public static void Write(string SubKey, string Name, object Value)
		{
			Write(Microsoft.Win32.Registry.CurrentUser, SubKey, Name, Value);
		}

		/// <summary>
		/// Deletes the value when it exists.
		/// </summary>
		public static void Delete(RegistryKey Root, string SubKey, string Name)
		{
			using (RegistryKey Key = Root.OpenSubKey(SubKey, true))
			{
				if (Key != null)
					Key.DeleteValue(Name, false);
			}
		}

		public static void Delete(string SubKey, string Name)
		{
			Delete(Microsoft.Win32.Registry.CurrentUser, SubKey, Name);
		}

		/// <summary>
		/// Deletes the key with all its subkeys and values, when it exists.
		/// </summary>
		public static void DeleteSubKeyTree(string SubKey)
		{
			Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(SubKey, false);
		}

		#endregion Read / Write / Delete

		#region Serialize / DeSerialize

		/// <summary>
		/// Stores Value as XML in the value Name of the program's key.
		/// </summary>
		public static void Serialize(string Name, object Value)
		{
			Write(AppSubKey, Name, CXmlSerializer.SerializeAsString(Value));
		}

		/// <summary>
		/// Reads the object stored by Serialize into Value. When nothing is stored it returns false
		/// and Value stays as given, with its defaults.
		/// </summary>
		public static bool DeSerialize(string Name, ref object Value)
		{
			return DeSerialize(Microsoft.Win32.Registry.CurrentUser, AppSubKey, Name, ref Value);
		}

		public static bool DeSerialize(RegistryKey Root, string SubKey, string Name, ref object Value)
		{
			object Text = null;
			if (!Read(Root, SubKey, Name, ref Text) || string.IsNullOrEmpty(Text as string))
				return false;
			Value = CXmlSerializer.DeSerialize(Value, (string)Text);
			return true;
		}

		#endregion Serialize / DeSerialize

		#region Private Methods

		private static RegistryKey GetRoot(RegistryHive Hive)
		{
			switch (Hive)
			{
				case RegistryHive.ClassesRoot: return Microsoft.Win32.Registry.ClassesRoot;
				case RegistryHive.LocalMachine: return Microsoft.Win32.Registry.LocalMachine;
				case RegistryHive.Users: return Microsoft.Win32.Registry.Users;
				case RegistryHive.CurrentConfig: return Microsoft.Win32.Registry.CurrentConfig;
				default: return Microsoft.Win32.Registry.CurrentUser;
			}
		}

		#endregion Private Methods
	}
}
