namespace Framework.License
{
	/// <summary>
	/// What a licence is bound to. Computer: the serial holds this computer's code.
	/// </summary>
	public enum CLicenseConstraintType
	{
		Computer = 0
	}
}
