using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security;

namespace Framework.Utils
{
	/// <summary>
	/// Small helpers used everywhere: null tests, comparisons, type tests, object copies and
	/// process starts.
	/// </summary>
	public static class CUtils
	{
		#region Fields

		/// <summary>
		/// One shared generator, so values picked in quick succession differ.
		/// </summary>
		public static Random Randomizer = new Random();

		#endregion Fields

		#region Values

		/// <summary>
		/// True for null and DBNull.
		/// </summary>
		public static bool IsNull(object Value)
		{
			return Value == null || Value is DBNull;
		}

		/// <summary>
		/// True for null, DBNull and a value whose text is empty.
		/// </summary>
		public static bool IsNullOrEmptyString(object Value)
		{
			return IsNull(Value) || Value.ToString().Length == 0;
		}

		/// <summary>
		/// Culture-independent, case-insensitive equality; null equals only null.
		/// </summary>
		public static bool InvariantCompare(string Value1, string Value2)
		{
			return string.Equals(Value1, Value2, StringComparison.InvariantCultureIgnoreCase);
		}

		public static bool Contains<T>(T[] Values, T Value)
		{
			return Array.IndexOf(Values, Value) != -1;
		}

		/// <summary>
		/// The value a non-null cell of DataType starts with: "" for strings, 0 for numbers,
		/// false, DateTime.MinValue, an empty byte array, or the type's default.
		/// </summary>
		public static object GetEmptyValue(Type DataType)
		{
			if (DataType == typeof(string))
				return "";
			if (DataType == typeof(DateTime))
				return DateTime.MinValue;
			if (DataType == typeof(byte[]))
				return new byte[0];
			if (DataType.IsValueType)
				return Activator.CreateInstance(DataType);
			return null;
		}

		#endregion Values

		#region Types

		public static bool IsIntegerType(Type DataType)
		{
			return DataType == typeof(byte) || DataType == typeof(sbyte) || DataType == typeof(short) || DataType == typeof(ushort) ||
				DataType == typeof(int) || DataType == typeof(uint) || DataType == typeof(long) || DataType == typeof(ulong);
		}

		public static bool IsNumericType(Type DataType)
		{
			return IsIntegerType(DataType) || DataType == typeof(float) || DataType == typeof(double) || DataType == typeof(decimal);
		}

		#endregion Types

		#region CopyObject

		/// <summary>
		/// Makes a new object of Source's type and copies its public instance fields and/or its
		/// read-write properties. With CopyArrays, arrays are cloned so the copy can change their
		/// items; with DeepCopy, other class members are copied the same way too. Otherwise the
		/// copy shares them with Source.
		/// </summary>
		public static object CopyObject(object Source, bool CopyFields, bool CopyProperties, bool CopyArrays, bool DeepCopy)
		{
			if (Source == null)
				return null;
			Type SourceType = Source.GetType();
			object Result = Activator.CreateInstance(SourceType, true);
			if (CopyFields)
			{
				foreach (FieldInfo Field in SourceType.GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					if (!Field.IsInitOnly)
						Field.SetValue(Result, CopyValue(Field.GetValue(Source), CopyFields, CopyProperties, CopyArrays, DeepCopy));
				}
			}
			if (CopyProperties)
			{
				foreach (PropertyInfo Property in SourceType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					if (Property.CanRead && Property.CanWrite && Property.GetIndexParameters().Length == 0)
						Property.SetValue(Result, CopyValue(Property.GetValue(Source, null), CopyFields, CopyProperties, CopyArrays, DeepCopy), null);
				}
			}
			return Result;
		}

		private static object CopyValue(object Value, bool CopyFields, bool CopyProperties, bool CopyArrays, bool DeepCopy)
		{
			if (Value == null || Value is string || Value is Type || Value.GetType().IsValueType)
				return Value;
			if (Value is Array)
				return CopyArrays ? ((Array)Value).Clone() : Value;
			return DeepCopy ? CopyObject(Value, CopyFields, CopyProperties, CopyArrays, DeepCopy) : Value;
		}

		#endregion CopyObject

		#region GetTimeText

		/// <summary>
		/// Writes a duration given in milliseconds as Turkish text, for example 90000 gives
		/// "(1 dakika 30 saniye)" and 500 gives "(500 milisaniye)".
		/// </summary>
		public static string GetTimeText(int MilliSeconds)
		{
			TimeSpan Time = TimeSpan.FromMilliseconds(MilliSeconds);
			string Result = "";
			if ((int)Time.TotalHours > 0)
				Result += " " + ((int)Time.TotalHours).ToString(CultureInfo.CurrentCulture) + " saat";
			if (Time.Minutes > 0)
				Result += " " + Time.Minutes.ToString(CultureInfo.CurrentCulture) + " dakika";
			if (Time.Seconds > 0)
				Result += " " + Time.Seconds.ToString(CultureInfo.CurrentCulture) + " saniye";
			if (Time.Milliseconds > 0 || Result.Length == 0)
				Result += " " + Time.Milliseconds.ToString(CultureInfo.CurrentCulture) + " milisaniye";
			return "(" + Result.Trim() + ")";
		}

		#endregion GetTimeText

		#region StartProcess

		/// <summary>
		/// Opens a file, program or address with the program the system assigns to it.
		/// </summary>
		public static Process StartProcess(string FileName)
		{
			return StartProcess(FileName, false);
		}

		public static Process StartProcess(string FileName, bool WaitTillEnd)
		{
			return StartProcess(FileName, WaitTillEnd, 0, null);
		}

		public static Process StartProcess(string FileName, string Arguments)
		{
			return StartProcess(FileName, Arguments, false, 0, null, null, null, null);
		}

		public static Process StartProcess(string FileName, bool WaitTillEnd, int TimeOut, string WorkingDirectory)
		{
			return StartProcess(FileName, null, WaitTillEnd, TimeOut, WorkingDirectory, null, null, null);
		}

		public static Process StartProcess(string FileName, string Arguments, bool WaitTillEnd, int TimeOut, string WorkingDirectory, string UserName, SecureString Password, string Domain)
		{
			ProcessStartInfo StartInfo = new ProcessStartInfo(FileName);
			if (Arguments != null)
				StartInfo.Arguments = Arguments;
			return StartProcess(StartInfo, WaitTillEnd, TimeOut, WorkingDirectory, UserName, Password, Domain);
		}

		/// <summary>
		/// Starts the process; with WaitTillEnd waits for its end, at most TimeOut milliseconds
		/// when TimeOut is above 0. The optional values are used only when given: then the
		/// process is started directly (not through the shell) as that user.
		/// </summary>
		public static Process StartProcess(ProcessStartInfo StartInfo, bool WaitTillEnd, int TimeOut, string WorkingDirectory, string UserName, SecureString Password, string Domain)
		{
			if (!string.IsNullOrEmpty(WorkingDirectory))
				StartInfo.WorkingDirectory = WorkingDirectory;
			if (Environment.OSVersion.Platform == PlatformID.Unix)
			{
				// Mono takes no backslashes in a working folder and looks for a bare program name in
				// the current folder, where the shell looks in the working folder; its shell execute
				// opens no documents or addresses (mono/mono#19836), so those go to xdg-open.
				StartInfo.WorkingDirectory = (StartInfo.WorkingDirectory ?? "").Replace('\\', '/');
				if (StartInfo.WorkingDirectory != "" && File.Exists(Path.Combine(StartInfo.WorkingDirectory, StartInfo.FileName)))
					StartInfo.FileName = Path.Combine(StartInfo.WorkingDirectory, StartInfo.FileName);
				if (StartInfo.UseShellExecute && string.IsNullOrEmpty(StartInfo.Arguments) && !StartInfo.FileName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
				{
					StartInfo.Arguments = "\"" + StartInfo.FileName.Replace('\\', '/') + "\"";
					StartInfo.FileName = "xdg-open";
					StartInfo.UseShellExecute = false;
				}
			}
			if (!string.IsNullOrEmpty(UserName))
			{
				StartInfo.UseShellExecute = false;
				StartInfo.UserName = UserName;
				StartInfo.Password = Password;
				StartInfo.Domain = Domain;
			}
			Process Process = Process.Start(StartInfo);
			if (WaitTillEnd && Process != null)
			{
				if (TimeOut > 0)
					Process.WaitForExit(TimeOut);
				else
					Process.WaitForExit();
			}
			return Process;
		}

		#endregion StartProcess
	}
}
