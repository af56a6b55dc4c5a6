// Stands in for ADOX.AllowNullsEnum of Microsoft ADO Extensions for DDL and Security (msadox.dll).
namespace ADOX
{
	public enum AllowNullsEnum
	{
		adIndexNullsAllow = 0,
		adIndexNullsDisallow = 1,
		adIndexNullsIgnore = 2,
		adIndexNullsIgnoreAny = 4
	}
}
