namespace Framework.Cryptography
{
	/// <summary>
	/// The hash a CCryptorKey derives its key from the password with.
	/// </summary>
	public enum CHashAlgorithmType
	{
		Sha1
	}
}
