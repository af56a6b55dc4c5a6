using System;
using System.Text;

namespace Framework.Cryptography
{
	/// <summary>
	/// Base64 that can stand in file names and command-line switches: '-' and '_' take the places
	/// of '+' and '/' (RFC 4648, "base64url").
	/// </summary>
	public static class CFileSafeBase64
	{
		public static string Encode(string Value)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(Value)).Replace('+', '-').Replace('/', '_');
		}
	}
}
