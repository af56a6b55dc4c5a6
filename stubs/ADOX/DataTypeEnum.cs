// Stands in for ADOX.DataTypeEnum of Microsoft ADO Extensions for DDL and Security (msadox.dll, COM):
// the data types of the Jet columns, with ADO's values.
namespace ADOX
{
	public enum DataTypeEnum
	{
		adSmallInt = 2,
		adInteger = 3,
		adSingle = 4,
		adDouble = 5,
		adCurrency = 6,
		adDate = 7,
		adBoolean = 11,
		adUnsignedTinyInt = 17,
		adGUID = 72,
		adBinary = 128,
		adWChar = 130,
		adNumeric = 131,
		adUserDefined = 132,
		adVarWChar = 202,
		adLongVarWChar = 203,
		adVarBinary = 204,
		adLongVarBinary = 205
	}
}
