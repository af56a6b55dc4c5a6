using System.Security.Cryptography;

namespace Framework.Cryptography
{
	/// <summary>
	/// Everything CCryptor needs to encrypt: the cipher, the password with the salt, hash and
	/// iteration count its key is derived with (PasswordDeriveBytes), the key size in bits, the
	/// initialisation vector and the cipher and padding modes. Password may be changed between
	/// uses.
	/// </summary>
	public class CCryptorKey
	{
		#region Fields

		public CSymmetricAlgorithmType SymmetricAlgorithmType;
		public string Password;
		public byte[] Salt;
		public CHashAlgorithmType HashAlgorithmType;
		public int PasswordIterations;
		public int KeySize;
		public byte[] InitVector;
		public CipherMode CipherMode;
		public PaddingMode PaddingMode;

		#endregion Fields

		#region Constructors

		public CCryptorKey(CSymmetricAlgorithmType SymmetricAlgorithmType, string Password, byte[] Salt, CHashAlgorithmType HashAlgorithmType, int PasswordIterations, int KeySize, byte[] InitVector, CipherMode CipherMode, PaddingMode PaddingMode)
		{
			this.SymmetricAlgorithmType = SymmetricAlgorithmType;
			this.Password = Password;
			this.Salt = Salt;
			this.HashAlgorithmType = HashAlgorithmType;
			this.PasswordIterations = PasswordIterations;
			this.KeySize = KeySize;
			this.InitVector = InitVector;
			this.CipherMode = CipherMode;
			this.PaddingMode = PaddingMode;
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// The cipher, set up with the key derived from the current Password.
		/// </summary>
		internal SymmetricAlgorithm CreateAlgorithm()
		{
			SymmetricAlgorithm Algorithm = Aes.Create();
			using (PasswordDeriveBytes DeriveBytes = new PasswordDeriveBytes(Password, Salt, HashAlgorithmType.ToString().ToUpperInvariant(), PasswordIterations))
			{
				Algorithm.KeySize = KeySize;
				Algorithm.Key = DeriveBytes.GetBytes(KeySize / 8);
			}
			Algorithm.IV = InitVector;
			Algorithm.Mode = CipherMode;
			Algorithm.Padding = PaddingMode;
			return Algorithm;
		}

		#endregion Methods
	}
}
