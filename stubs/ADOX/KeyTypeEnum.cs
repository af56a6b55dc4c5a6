// Stands in for ADOX.KeyTypeEnum of Microsoft ADO Extensions for DDL and Security (msadox.dll).
namespace ADOX
{
	public enum KeyTypeEnum
	{
		adKeyPrimary = 1,
		adKeyForeign = 2,
		adKeyUnique = 3
	}
}
