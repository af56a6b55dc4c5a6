using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Framework.Compression
{
	/// <summary>
	/// Zip archives through System.IO.Compression. Level 0 stores the files, 1 to 5 compress
	/// fast and higher levels compress best. System.IO.Compression cannot write or read
	/// password-protected (encrypted) entries, so a Password is not applied: the callers that
	/// pass one encrypt the archive afterwards with CCryptor.
	/// </summary>
	public static class CCompression
	{
		#region Compress

		public static void CompressFile(string ZipFileName, string FileName)
		{
			CompressFile(ZipFileName, FileName, null, 6);
		}

		/// <summary>
		/// Writes a new archive (an existing one is replaced) holding the one file under its own
		/// name.
		/// </summary>
		public static void CompressFile(string ZipFileName, string FileName, string Password, int Level)
		{
			using (ZipArchive Archive = new ZipArchive(new FileStream(ZipFileName, FileMode.Create), ZipArchiveMode.Create))
			{
				Archive.CreateEntryFromFile(FileName, Path.GetFileName(FileName), GetCompressionLevel(Level));
			}
		}

		/// <summary>
		/// Writes a new archive holding every file of DirectoryName and its subdirectories, under
		/// their paths relative to it.
		/// </summary>
		public static void CompressDirectory(string ZipFileName, string DirectoryName, string Password, int Level)
		{
			string Root = Path.GetFullPath(DirectoryName).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			using (ZipArchive Archive = new ZipArchive(new FileStream(ZipFileName, FileMode.Create), ZipArchiveMode.Create))
			{
				foreach (string FileName in Directory.GetFiles(Root, "*", SearchOption.AllDirectories))
				{
					string EntryName = FileName.Substring(Root.Length).Replace(Path.DirectorySeparatorChar, '/');
					Archive.CreateEntryFromFile(FileName, EntryName, GetCompressionLevel(Level));
				}
			}
		}

		#endregion Compress

		#region DeCompress

		/// <summary>
		/// Extracts every file of the archive under TargetDirectory (created when missing) and
		/// returns their full names, in the archive's order. An existing file is replaced only with
		/// Overwrite; otherwise it is kept.
		/// </summary>
		public static string[] DeCompressFile(string ZipFileName, string TargetDirectory, bool Overwrite, string Password)
		{
			string Root = Directory.CreateDirectory(TargetDirectory).FullName.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			List<string> Result = new List<string>();
			using (ZipArchive Archive = ZipFile.OpenRead(ZipFileName))
			{
				foreach (ZipArchiveEntry Entry in Archive.Entries)
				{
					if (Entry.Name.Length == 0)
						continue;
					string FileName = Path.GetFullPath(Path.Combine(Root, Entry.FullName.Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar)));
					if (!FileName.StartsWith(Root))
						throw new IOException("'" + Entry.FullName + "' arşivin açılacağı klasörün dışını gösteriyor.");
					if (Overwrite || !File.Exists(FileName))
					{
						Directory.CreateDirectory(Path.GetDirectoryName(FileName));
						Entry.ExtractToFile(FileName, true);
					}
					Result.Add(FileName);
				}
			}
			return Result.ToArray();
		}

		/// <summary>
		/// The paths of the files in the archive, as stored ("Folder/File.mdb").
		/// </summary>
		public static string[] GetCompressedFiles(string ZipFileName, string Password)
		{
			using (ZipArchive Archive = ZipFile.OpenRead(ZipFileName))
			{
				List<string> Result = new List<string>();
				foreach (ZipArchiveEntry Entry in Archive.Entries)
				{
					if (Entry.Name.Length != 0)
						Result.Add(Entry.FullName);
				}
				return Result.ToArray();
			}
		}

		#endregion DeCompress

		#region Private Methods

		private static CompressionLevel GetCompressionLevel(int Level)
		{
			if (Level <= 0)
				return CompressionLevel.NoCompression;
			return Level <= 5 ? CompressionLevel.Fastest : CompressionLevel.Optimal;
		}

		#endregion Private Methods
	}
}
