/*
 * Turns text or files into ciphertext and back with the cipher a CCryptorKey builds. Text goes
 * through UTF-8 and Base64; files are streamed from source to destination. Each call creates its
 * own algorithm and transform from the key, so a changed Password takes effect on the next call.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Framework.Cryptography
{
	/// <summary>
	/// Encrypts and decrypts texts (UTF-8, as Base64) and files with a CCryptorKey. The same key
	/// and password always give the same result, so encrypted texts can serve as names.
	/// </summary>
	public static class CCryptor
	{
		#region Texts

		public static string Encrypt(CCryptorKey Key, string Text)
		{
			return Convert.ToBase64String(Transform(Key, Encoding.UTF8.GetBytes(Text), true));
		}

		public static string Decrypt(CCryptorKey Key, string Text)
		{
			// Text must be Base64, as Encrypt writes it; other text makes FromBase64String throw a
			// FormatException.
			return Encoding.UTF8.GetString(Transform(Key, Convert.FromBase64String(Text), false));
		}

		#endregion Texts

		#region Files

		public static void Encrypt(CCryptorKey Key, string SourceFileName, string DestinationFileName)
		{
			TransformFile(Key, SourceFileName, DestinationFileName, true);
		}

		public static void Decrypt(CCryptorKey Key, string SourceFileName, string DestinationFileName)
		{
			TransformFile(Key, SourceFileName, DestinationFileName, false);
		}

		#endregion Files

		#region Private Methods

		private static ICryptoTransform CreateTransform(SymmetricAlgorithm Algorithm, bool Encrypt)
		{
			return Encrypt ? Algorithm.CreateEncryptor() : Algorithm.CreateDecryptor();
		}

		private static byte[] Transform(CCryptorKey Key, byte[] Data, bool Encrypt)
		{
			using (SymmetricAlgorithm Algorithm = Key.CreateAlgorithm())
			using (ICryptoTransform Transform = CreateTransform(Algorithm, Encrypt))
			using (MemoryStream Result = new MemoryStream())
			{
				// Disposing the CryptoStream before ToArray writes the final padded block into
				// Result; reading Result inside this block would miss it.
				using (CryptoStream Stream = new CryptoStream(Result, Transform, CryptoStreamMode.Write))
				{
					Stream.Write(Data, 0, Data.Length);
				}
				return Result.ToArray();
			}
		}

		private static void TransformFile(CCryptorKey Key, string SourceFileName, string DestinationFileName, bool Encrypt)
		{
			// The CryptoStream is declared last, so it is disposed first and writes its final
			// block before Destination closes. FileMode.Create replaces any existing destination
			// file.
			using (SymmetricAlgorithm Algorithm = Key.CreateAlgorithm())
			using (ICryptoTransform Transform = CreateTransform(Algorithm, Encrypt))
			using (FileStream Source = new FileStream(SourceFileName, FileMode.Open, FileAccess.Read))
			using (FileStream Destination = new FileStream(DestinationFileName, FileMode.Create, FileAccess.Write))
			using (CryptoStream Stream = new CryptoStream(Destination, Transform, CryptoStreamMode.Write))
			{
				Source.CopyTo(Stream);
			}
		}

		#endregion Private Methods
	}
}
