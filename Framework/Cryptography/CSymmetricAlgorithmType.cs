namespace Framework.Cryptography
{
	/// <summary>
	/// The cipher a CCryptorKey uses.
	/// </summary>
	public enum CSymmetricAlgorithmType
	{
		Aes
	}
}
