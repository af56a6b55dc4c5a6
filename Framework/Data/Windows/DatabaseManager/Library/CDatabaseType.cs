namespace Framework.Data.Windows.DatabaseManager.Library
{
	#region Enums

	/// <summary>
	/// The database engine behind the connection: it decides how the manager quotes names.
	/// </summary>
	public enum CDatabaseType
	{
		JetOLEDB40AndBeyond
	}

	#endregion
}
