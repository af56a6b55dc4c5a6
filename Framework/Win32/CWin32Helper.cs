using System;
using System.IO;
using System.Media;
using System.Threading;

namespace Framework.Win32
{
	/// <summary>
	/// Drive, device and sound helpers, written with managed APIs so they also work on Mono.
	/// </summary>
	public static class CWin32Helper
	{
		#region CDriveType

		/// <summary>
		/// Kinds of drives, with the values of Windows' GetDriveType.
		/// </summary>
		public enum CDriveType
		{
			Unknown = 0,
			NoRootDirectory = 1,
			Removable = 2,
			Fixed = 3,
			Remote = 4,
			CDRom = 5,
			RamDisk = 6
		}

		#endregion CDriveType

		#region Device Capabilities

		/// <summary>
		/// gdi32's GetDeviceCaps for the print surfaces that the callers ask about. Mono's print and
		/// preview surfaces start at the paper's edge, so the physical offsets (PHYSICALOFFSETX 112,
		/// PHYSICALOFFSETY 113) are 0; the page is given as A4 at 100 dots an inch (HORZSIZE 4 and
		/// VERTSIZE 6 in millimetres, HORZRES 8 and VERTRES 10 in dots), the units GDI+ prints in.
		/// </summary>
		public static short GetDeviceCaps(int hDc, short Index)
		{
			switch (Index)
			{
				case 4: return 210;
				case 6: return 297;
				case 8: return 827;
				case 10: return 1169;
				default: return 0;
			}
		}

		#endregion Device Capabilities

		#region Drives

		/// <summary>
		/// The kind of drive that RootPathName ("C:\", "/") is on.
		/// </summary>
		public static CDriveType GetDriveType(string RootPathName)
		{
			try
			{
				switch (new DriveInfo(RootPathName).DriveType)
				{
					case DriveType.NoRootDirectory: return CDriveType.NoRootDirectory;
					case DriveType.Removable: return CDriveType.Removable;
					case DriveType.Fixed: return CDriveType.Fixed;
					case DriveType.Network: return CDriveType.Remote;
					case DriveType.CDRom: return CDriveType.CDRom;
					case DriveType.Ram: return CDriveType.RamDisk;
					default: return CDriveType.Unknown;
				}
			}
			catch (ArgumentException)
			{
				return CDriveType.NoRootDirectory;
			}
		}

		/// <summary>
		/// A number that identifies the volume mounted at RootPathName: two roots give the same
		/// number when they show the same volume. Managed code cannot read the volume serial
		/// itself, so it is worked out from the volume's label, file system and size; 0 when the
		/// drive is not ready.
		/// </summary>
		public static uint GetVolumeSerial(string RootPathName)
		{
			try
			{
				DriveInfo Drive = new DriveInfo(RootPathName);
				if (!Drive.IsReady)
					return 0;
				uint Result = 2166136261;
				foreach (char Char in Drive.VolumeLabel + "|" + Drive.DriveFormat + "|" + Drive.TotalSize.ToString())
				{
					Result = (Result ^ Char) * 16777619;
				}
				return Result;
			}
			catch (System.Exception Ex) when (Ex is ArgumentException || Ex is IOException || Ex is UnauthorizedAccessException)
			{
				return 0;
			}
		}

		#endregion Drives

		#region PlaySound

		/// <summary>
		/// Plays the wave file and returns at once. False when the file cannot be loaded; a
		/// failure while playing (no sound device) is ignored, as Windows' PlaySound does.
		/// </summary>
		public static bool PlaySound(string FileName)
		{
			SoundPlayer Player = new SoundPlayer(FileName);
			try
			{
				Player.Load();
			}
			catch (System.Exception)
			{
				Player.Dispose();
				return false;
			}
			ThreadPool.QueueUserWorkItem(delegate
			{
				try
				{
					Player.PlaySync();
				}
				catch (System.Exception)
				{
				}
				finally
				{
					Player.Dispose();
				}
			});
			return true;
		}

		#endregion PlaySound
	}
}
