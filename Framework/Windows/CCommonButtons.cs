namespace Framework.Windows
{
	#region CCommonButtons

	/// <summary>
	/// Places of the common button captions (the program's CommonButtons texts): OK 0, Cancel 1,
	/// Close 3, New 4.
	/// </summary>
	public enum CCommonButtons
	{
		Ok = 0,
		Cancel = 1,
		Close = 3,
		New = 4
	}

	#endregion
}
