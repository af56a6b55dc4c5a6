using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Framework.IO
{
	/// <summary>
	/// File and directory helpers: creating, copying with progress, deleting, wiping and listing.
	/// </summary>
	public static class CIOHelper
	{
		#region Fields

		private const int BufferSize = 64 * 1024;

		#endregion Fields

		#region Names

		/// <summary>
		/// A new name in the temp folder. Nothing is created, so the caller may use it for a file or
		/// a directory.
		/// </summary>
		public static string GetTempFileName()
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tmp");
		}

		/// <summary>
		/// FileName itself when no such file exists, otherwise the first free "Name (2).ext",
		/// "Name (3).ext", ... in the same folder.
		/// </summary>
		public static string GetNotExistFileName(string FileName)
		{
			string Result = FileName;
			for (int i = 2; File.Exists(Result); i++)
			{
				Result = Path.Combine(Path.GetDirectoryName(FileName), Path.GetFileNameWithoutExtension(FileName) + " (" + i.ToString() + ")" + Path.GetExtension(FileName));
			}
			return Result;
		}

		/// <summary>
		/// The user's folder where the program keeps its files: the local application data
		/// folder, then the product name.
		/// </summary>
		public static string GetFileStoreDirectory()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.ProductName);
		}

		/// <summary>
		/// The product name of the started program and its version, for example "QuickShop 2.5.0"
		/// or, with FullVersion, "QuickShop 2.5.0.42".
		/// </summary>
		public static string GetEntryAssemblyProductWithVersion(bool FullVersion)
		{
			Assembly Assembly = System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly();
			AssemblyProductAttribute[] Products = (AssemblyProductAttribute[])Assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			string Product = Products.Length > 0 && !string.IsNullOrEmpty(Products[0].Product) ? Products[0].Product : Assembly.GetName().Name;
			return Product + " " + Assembly.GetName().Version.ToString(FullVersion ? 4 : 3);
		}

		#endregion Names

		#region Directories

		/// <summary>
		/// Creates the directory with its parents when missing and returns its full path.
		/// </summary>
		public static string CreateDirectory(string DirectoryName)
		{
			return Directory.CreateDirectory(DirectoryName).FullName;
		}

		/// <summary>
		/// Creates the directory that FileName is to be written in.
		/// </summary>
		public static void CreateFileDirectory(string FileName)
		{
			string DirectoryName = Path.GetDirectoryName(Path.GetFullPath(FileName));
			if (!string.IsNullOrEmpty(DirectoryName))
				Directory.CreateDirectory(DirectoryName);
		}

		/// <summary>
		/// As CreateFileDirectory, but a failure only gives false.
		/// </summary>
		public static bool TryCreateFileDirectory(string FileName)
		{
			try
			{
				CreateFileDirectory(FileName);
				return true;
			}
			catch (System.Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Copies the files of SourceDirectory into DestinationDirectory (created when missing),
		/// with Recursive also its subdirectories. Existing files are replaced only with Overwrite;
		/// otherwise they are kept.
		/// </summary>
		public static void CopyDirectory(string SourceDirectory, string DestinationDirectory, bool Recursive, bool Overwrite)
		{
			Directory.CreateDirectory(DestinationDirectory);
			foreach (string FileName in Directory.GetFiles(SourceDirectory))
			{
				string DestinationFileName = Path.Combine(DestinationDirectory, Path.GetFileName(FileName));
				if (Overwrite || !File.Exists(DestinationFileName))
					File.Copy(FileName, DestinationFileName, true);
			}
			if (Recursive)
			{
				foreach (string SubDirectory in Directory.GetDirectories(SourceDirectory))
					CopyDirectory(SubDirectory, Path.Combine(DestinationDirectory, Path.GetFileName(SubDirectory)), true, Overwrite);
			}
		}

		/// <summary>
		/// Deletes the directory, with Recursive also its contents. Returns false when it is still
		/// there; with ThrowException the failure is thrown instead.
		/// </summary>
		public static bool DeleteDirectory(string DirectoryName, bool Recursive, bool ThrowException)
		{
			try
			{
				if (Directory.Exists(DirectoryName))
					Directory.Delete(DirectoryName, Recursive);
				return true;
			}
			catch (System.Exception)
			{
				if (ThrowException)
					throw;
				return false;
			}
		}

		/// <summary>
		/// Deletes every subdirectory of DirectoryName with its contents; the files directly in
		/// DirectoryName stay. Returns false when one could not be deleted.
		/// </summary>
		public static bool DeleteSubDirectories(string DirectoryName, bool ThrowException)
		{
			bool Result = true;
			foreach (string SubDirectory in Directory.GetDirectories(DirectoryName))
			{
				Result &= DeleteDirectory(SubDirectory, true, ThrowException);
			}
			return Result;
		}

		#endregion Directories

		#region Files

		/// <summary>
		/// Copies the file in blocks and reports each block to Progress (when given).
		/// </summary>
		public static void CopyFile(string SourceFileName, string DestinationFileName, bool Overwrite, CStreamProgressEventHandler Progress)
		{
			using (FileStream Source = new FileStream(SourceFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (FileStream Destination = new FileStream(DestinationFileName, Overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write))
			{
				byte[] Buffer = new byte[BufferSize];
				long Length = Source.Length;
				int Count;
				while ((Count = Source.Read(Buffer, 0, Buffer.Length)) > 0)
				{
					Destination.Write(Buffer, 0, Count);
					if (Progress != null)
						Progress(null, new CStreamProgressEventArgs(Source.Position, Length));
				}
			}
		}

		/// <summary>
		/// Deletes the file when it exists. Returns false when it is still there; with
		/// ThrowException the failure is thrown instead.
		/// </summary>
		public static bool DeleteFile(string FileName, bool ThrowException)
		{
			try
			{
				if (File.Exists(FileName))
					File.Delete(FileName);
				return true;
			}
			catch (System.Exception)
			{
				if (ThrowException)
					throw;
				return false;
			}
		}

		/// <summary>
		/// Overwrites the whole content of the file with zero bytes, keeping its length, so the
		/// data cannot be read back after the file is deleted.
		/// </summary>
		public static void FillWithNulls(string FileName)
		{
			using (FileStream Stream = new FileStream(FileName, FileMode.Open, FileAccess.Write, FileShare.None))
			{
				byte[] Buffer = new byte[BufferSize];
				long Length = Stream.Length;
				for (long Position = 0; Position < Length; Position += Buffer.Length)
				{
					Stream.Write(Buffer, 0, (int)Math.Min(Buffer.Length, Length - Position));
				}
				Stream.Flush(true);
			}
		}

		/// <summary>
		/// Adds the files of DirectoryName (with Recursive also of its subdirectories) that match
		/// SearchPattern ("" or null: all) and have one of Extensions, given without the dot and
		/// in any case ("JPG"); null or empty Extensions take every file.
		/// </summary>
		public static void FillFileNames(string DirectoryName, bool Recursive, string SearchPattern, string[] Extensions, StringCollection FileNames)
		{
			if (!Directory.Exists(DirectoryName))
				return;
			foreach (string FileName in Directory.GetFiles(DirectoryName, string.IsNullOrEmpty(SearchPattern) ? "*" : SearchPattern))
			{
				if (HasExtension(FileName, Extensions))
					FileNames.Add(FileName);
			}
			if (Recursive)
			{
				foreach (string SubDirectory in Directory.GetDirectories(DirectoryName))
					FillFileNames(SubDirectory, true, SearchPattern, Extensions, FileNames);
			}
		}

		public static string[] GetFileNames(string DirectoryName, bool Recursive, string SearchPattern, string[] Extensions)
		{
			StringCollection FileNames = new StringCollection();
			FillFileNames(DirectoryName, Recursive, SearchPattern, Extensions, FileNames);
			string[] Result = new string[FileNames.Count];
			FileNames.CopyTo(Result, 0);
			return Result;
		}

		private static bool HasExtension(string FileName, string[] Extensions)
		{
			if (Extensions == null || Extensions.Length == 0)
				return true;
			string Extension = Path.GetExtension(FileName).TrimStart('.');
			foreach (string Item in Extensions)
			{
				if (string.Equals(Item.Trim().TrimStart('.'), Extension, StringComparison.InvariantCultureIgnoreCase))
					return true;
			}
			return false;
		}

		#endregion Files
	}
}
