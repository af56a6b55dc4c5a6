namespace Framework.Data
{
	#region Enums

	/// <summary>
	/// The OLE DB provider that opens an Access file: Jet 4.0, or the Office (ACE) engine that
	/// 64-bit processes need.
	/// </summary>
	public enum CMSJetProvider
	{
		Jet40,
		Office
	}

	#endregion
}
