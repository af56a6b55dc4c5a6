/*
 * Builds SQL conditions and in-memory value comparisons for thirteen comparison kinds, then runs
 * lookups that return a row identifier, a row count or a list position. The query can run against
 * an OLE DB connection or scan a DataTable's default view. The many Search overloads all lead to
 * two workers. The database worker joins one GetSQLCompare condition per field with AND, adds the
 * extra criteria and reads the first result row. The table worker walks DefaultView rows and calls
 * CompareValues for every field. Overloads without connection arguments use CCommon.Connection and
 * CCommon.Transaction. CCompareType ordinals index the CompareTypeOperator and CompareTypes
 * arrays, so all three must stay aligned.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Framework.Utils;

namespace QuickShop
{
	#region Structs And Enums

	#region Enums

	/// <summary>
	/// Each member's ordinal is used directly as an index into CompareTypeOperator and
	/// CompareTypes. Reordering or inserting a member changes which SQL operator and which label is
	/// picked for every later member.
	/// </summary>
	public enum CCompareType
	{
		Equal,
		Different,
		Smaller,
		SmallEqual,
		Greater,
		GreatEqual,
		/// <summary>
		/// Only Between uses the second value (Value2). Every other kind compares against Value
		/// alone.
		/// </summary>
		Between,
		/// <summary>
		/// In GetSQLCompare the text kinds from Begin onward become LIKE or NOT LIKE with a %
		/// wildcard placed for string fields. In CompareValues they become StartsWith, EndsWith or
		/// IndexOf.
		/// </summary>
		Begin,
		NotBegin,
		End,
		NotEnd,
		Include,
		NotInclude
	}

	#endregion

	#endregion

	public class CDataSearch
	{
		/// <summary>
		/// Holds one SQL operator per CCompareType ordinal, thirteen entries for thirteen members.
		/// For example, index 7 (Begin) and index 9 (End) both give LIKE. The wildcard position
		/// that tells them apart is added to the value by GetSQLCompare, not here.
		/// </summary>
		public static string[] CompareTypeOperator = {"=", "<>", "<", "<=", ">", ">=", "BETWEEN", "LIKE", "NOT LIKE", "LIKE", "NOT LIKE", "LIKE", "NOT LIKE"}; 
		/// <summary>
		/// Holds the display labels for each comparison kind. The first index is the CCompareType
		/// ordinal and the second is CCommon.LanguageIndex, as used in GetCompareExplanation. Each
		/// inner array has four slots, and the second slot is empty.
		/// </summary>
		public static string[][] CompareTypes = {new string[] {"Eşit","","Bearbeiten", "RS"},new string[] {"Farklı","","Verschieden", "RS"},new string[] {"Küçük","","Klein", "RS"},new string[] {"Küçük Eşit","","Kleibbearbeitung", "RS"},new string[] {"Büyük","","Groß", "RS"},new string[] {"Büyük Eşit","","Großbearbeitung", "RS"},new string[] {"Arasında","","Zwischen", "RS"},new string[] {"Başlayan","","Anfangen", "RS"},new string[] {"Başlamayan","","nicht angefangen", "RS"},new string[] {"Biten","","Vollendet", "RS"},new string[] {"Bitmeyen","","Unvollendet", "RS"},new string[] {"İçeren","","Beinhalten", "RS"},new string[] {"İçermeyen","","nicht beinhalten", "RS"}};
		/// <summary>
		/// Uses the same four-slot per-language layout as CompareTypes, with one row per search
		/// mode.
		/// </summary>
		public static string[][] SearchTypes = {new string[] {"Filtre","","Filtern", "RS"},new string[] {"Arama","","Suchen", "RS"}};
		/// <summary>
		/// Uses the same four-slot per-language layout, with one row per behaviour option.
		/// </summary>
		public static string[][] FindBehaveTypes = {new string[] {"Devam Et","","Weiter", "RS"},new string[] {"Dur","","Anhalten", "RS"},new string[] {"İncele / Değiştir","","Durchsuchen / Bearbeiten", "RS"}};
	
		#region Functions

		#region CompareValues

		/// <summary>
		/// Tests one cell value CompValue against Value, and against Value2 for Between. The
		/// runtime type of Value picks the branch: string, DateTime, or anything else treated as a
		/// number. Value must not be null, because GetType is called on it, and CompValue is cast
		/// to the same kind as Value.
		/// </summary>
		public static bool CompareValues(object CompValue,object Value,object Value2,CCompareType CompareType)
		{
			// All three strings are upper-cased before any test, so Equal and Different are
			// case-insensitive too. For example, "abc" Equal "ABC" becomes "ABC" against "ABC" and
			// returns true.
			if(Value.GetType()==typeof(string))
			{
				CompValue=((string)CompValue).ToUpper();
				Value=((string)Value).ToUpper();
				if(Value2!=null) Value2=((string)Value2).ToUpper();
			}
			
			#region Equal()

			// Equal and Different use object.Equals for every type. A boxed int 5 therefore does
			// not equal a boxed decimal 5, because the runtime types must match.
			if(CompareType==CCompareType.Equal) return CompValue.Equals(Value);

			#endregion
			#region Different()

			if(CompareType==CCompareType.Different) return !CompValue.Equals(Value);

			#endregion
			
			if(Value.GetType()==typeof(string))
			{
				#region Smaller()
				
				// String ordering uses String.CompareTo, which compares by the current culture,
				// not by ordinal character codes.
				if(CompareType==CCompareType.Smaller) 
					return ((string)CompValue).CompareTo(Value)<0;
				
				#endregion
				#region SmallEqual()
				
				if(CompareType==CCompareType.SmallEqual) 
					return ((string)CompValue).CompareTo(Value)<0 || ((string)CompValue).CompareTo(Value)==0;
				
				#endregion
			
				#region Greater()
				
				if(CompareType==CCompareType.Greater) 
					return ((string)CompValue).CompareTo(Value)>0;
				
				#endregion
				#region GreatEqual()
				
				if(CompareType==CCompareType.GreatEqual) 
					return ((string)CompValue).CompareTo(Value)>0 || ((string)CompValue).CompareTo(Value)==0;
			
				#endregion
			
				#region Between()
				
				// Accepts the bounds in either order and tests strictly between them. "B" against
				// "A","C" or "C","A" gives true. "A" against "A","C" gives false, because neither
				// CompareTo result is strictly signed.
				if(CompareType==CCompareType.Between) return 
					((string)CompValue).CompareTo(Value)>0 && ((string)CompValue).CompareTo(Value2)<0 || ((string)CompValue).CompareTo(Value)<0 && ((string)CompValue).CompareTo(Value2)>0;
				
				#endregion

				#region Begin()

				if(CompareType==CCompareType.Begin)
				{
					return ((string)CompValue).StartsWith((string)Value);
				}

				#endregion
				#region NotBegin()
				
				if(CompareType==CCompareType.NotBegin)
				{
					return !((string)CompValue).StartsWith((string)Value);
				}
				
				#endregion
				
				#region End()

				if(CompareType==CCompareType.End)
				{
					return ((string)CompValue).EndsWith((string)Value);
				}

				#endregion
				#region NotEnd()
				
				if(CompareType==CCompareType.NotEnd)
				{
					return !((string)CompValue).EndsWith((string)Value);
				}
				
				#endregion
				
				#region Include()

				if(CompareType==CCompareType.Include)
				{
					// Include is true when the search text occurs anywhere. For example, "ABCD"
					// with "BC" gives an IndexOf of 1, so the result is true.
					return ((string)CompValue).IndexOf((string)(string)Value)!=-1;
				}

				#endregion
				#region NotInclude()
				
				if(CompareType==CCompareType.NotInclude)
				{
					return ((string)CompValue).IndexOf((string)Value)==-1;
				}

				#endregion				
			}
			else
			{
				#region Date()
				
				// The date branch compares with DateTime operators, so CompValue must also be a
				// boxed DateTime or the cast throws.
				if(Value.GetType()==typeof(System.DateTime))
				{

					#region Smaller()
				
					if(CompareType==CCompareType.Smaller) 
						return (System.DateTime)CompValue<(System.DateTime)Value;
				
					#endregion
					#region SmallEqual()
				
					if(CompareType==CCompareType.SmallEqual) 
						return (System.DateTime)CompValue<=(System.DateTime)Value;
				
					#endregion
			
					#region Greater()
				
					if(CompareType==CCompareType.Greater) 
						return (System.DateTime)CompValue>(System.DateTime)Value;
				
					#endregion
					#region GreatEqual()
				
					if(CompareType==CCompareType.GreatEqual) 
						return (System.DateTime)CompValue>=(System.DateTime)Value;
			
					#endregion
			
					#region Between()
				
					// Both bounds are inclusive here, and the two clauses allow Value and Value2
					// in either order.
					if(CompareType==CCompareType.Between) return 
						(System.DateTime)CompValue>=(System.DateTime)Value && (System.DateTime)CompValue<=(System.DateTime)Value2 || 
						(System.DateTime)CompValue<=(System.DateTime)Value && (System.DateTime)CompValue>=(System.DateTime)Value2;
				
					#endregion
				
					#region Begin()
				
					// Dates have no text pattern, so the text kinds reduce to exact equality. The
					// negated kinds below reduce to inequality.
					if(CompareType==CCompareType.Begin || CompareType==CCompareType.End || CompareType==CCompareType.Include)
						return CompValue.Equals(Value);
					
					#endregion
					#region NotBegin()
				
					if(CompareType==CCompareType.NotBegin || CompareType==CCompareType.NotEnd || CompareType==CCompareType.NotInclude)
						return !CompValue.Equals(Value);
					
					#endregion
				}
				else
				{

					#region Smaller()
				
					// Other types are converted with Convert.ToDecimal, so int, double and decimal
					// values compare by number. Values the converter cannot handle throw.
					if(CompareType==CCompareType.Smaller) 
						return System.Convert.ToDecimal(CompValue)<System.Convert.ToDecimal(Value);
				
					#endregion
					#region SmallEqual()
				
					if(CompareType==CCompareType.SmallEqual) 
						return System.Convert.ToDecimal(CompValue)<=System.Convert.ToDecimal(Value);
				
					#endregion
			
					#region Greater()
				
					if(CompareType==CCompareType.Greater) 
						return System.Convert.ToDecimal(CompValue)>System.Convert.ToDecimal(Value);
				
					#endregion
					#region GreatEqual()
				
					if(CompareType==CCompareType.GreatEqual) 
						return System.Convert.ToDecimal(CompValue)>=System.Convert.ToDecimal(Value);
			
					#endregion
			
					#region Between()
				
					// Inclusive in either order. With CompValue 5, Value 10 and Value2 1, the
					// first clause fails (5 >= 10 is false). The second holds (5 <= 10 and 5 >=
					// 1), so the result is true.
					if(CompareType==CCompareType.Between) return 
						   System.Convert.ToDecimal(CompValue)>=System.Convert.ToDecimal(Value) && 
						   System.Convert.ToDecimal(CompValue)<=System.Convert.ToDecimal(Value2) || 
						   System.Convert.ToDecimal(CompValue)<=System.Convert.ToDecimal(Value) && 
						   System.Convert.ToDecimal(CompValue)>=System.Convert.ToDecimal(Value2);
				
					#endregion
				
					#region Begin()
				
					// Unlike the ordering tests above, these use Equals without conversion, so the
					// boxed types of CompValue and Value must match.
					if(CompareType==CCompareType.Begin || CompareType==CCompareType.End || CompareType==CCompareType.Include)
						return CompValue.Equals(Value);
					
					#endregion
					#region NotBegin()
				
					if(CompareType==CCompareType.NotBegin || CompareType==CCompareType.NotEnd || CompareType==CCompareType.NotInclude)
						return !CompValue.Equals(Value);
					
					#endregion
				}
				#endregion
			}
			
			// Reached only for a CompareType outside the thirteen named members, because each
			// branch handles every named one.
			return false;
		}

		#endregion

		#region GetSQLCompare(...)

		/// <summary>
		/// Returns one SQL condition of the form qualified field, operator, literal. For example,
		/// Begin on string field Name of table Items with "Ab" gives Items.Name LIKE followed by
		/// the literal that CDataProcesses.GetSqlValue makes from "Ab%". Value must not be null.
		/// </summary>
		public static string GetSQLCompare(CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2)
		{
			string To="";
			string ToValue="";
			string ToValue2="";
			// Whether the search value is empty is captured before the wildcards are added.
			// Afterwards an empty value would have become "%" or "%%".
			bool EmptyString = Value.Equals("");
			
			// Wildcards are added only for string-typed fields. For other types, the text kinds
			// reach LIKE with the plain literal.
			if(FieldInfo.DataType==typeof(string)) {
				if(CompareType==CCompareType.Begin || CompareType==CCompareType.NotBegin) {
					Value = Value.ToString()+"%";
				} else if(CompareType==CCompareType.End || CompareType==CCompareType.NotEnd) {
					Value = "%"+Value.ToString();
				} else if(CompareType==CCompareType.Include || CompareType==CCompareType.NotInclude) {
					Value = "%"+Value.ToString()+"%";
				}
			}

			ToValue = CDataProcesses.GetSqlValue(Value,FieldInfo.DataType);
			// Value2 is converted only for Between, so it may be null for every other kind.
			if(CompareType==CCompareType.Between) ToValue2 = CDataProcesses.GetSqlValue(Value2,FieldInfo.DataType);

			// A non-physical field with a related field is filtered by the related field's name.
			// The table name is prefixed only when TableInfo is set, giving Table.Field.
			string AliasName = FieldInfo.FieldName; 
			if(!FieldInfo.Physical && FieldInfo.RelationedField != null) AliasName = FieldInfo.RelationedField.FieldName;
			if(FieldInfo.TableInfo!=null) AliasName = FieldInfo.TableInfo.TableName +"."+ AliasName;
			To += AliasName;

			// For Between on int field Qty with 1 and 10, this produces Qty BETWEEN, then the
			// first literal, AND, then the second literal.
			To = To + " " + CompareTypeOperator[(int)CompareType] +" "+ ToValue;
			if(CompareType==CCompareType.Between) To = To + " AND " + ToValue2;

			// For string fields searched with an empty value, NULL columns are treated like empty
			// text. Inclusive kinds add OR IS NULL, so Equal "" matches both '' and NULL.
			// Exclusive kinds add AND IS NOT NULL. End and NotEnd fall in neither list and are
			// left unchanged.
			if(FieldInfo.DataType == typeof(string) && EmptyString) {
				if(CompareType == CCompareType.Equal || CompareType == CCompareType.Begin || CompareType == CCompareType.SmallEqual || CompareType == CCompareType.GreatEqual || CompareType == CCompareType.Between || CompareType == CCompareType.Include) {
					To = "("+To+" OR "+AliasName+" IS NULL)";
				} else if(CompareType == CCompareType.NotBegin || CompareType == CCompareType.Different || CompareType == CCompareType.Smaller || CompareType == CCompareType.Greater || CompareType == CCompareType.NotInclude) {
					To = "("+To+" AND "+AliasName+" IS NOT NULL)";
				}
			}

			return To;
		}

		#endregion

		#region GetCompareExplanation(...)

		/// <summary>
		/// Produces readable text for a filter: the quoted field caption in the current language,
		/// the localized comparison label and the value text, with " ve " before Value2 for
		/// Between. How the value is shown depends on FieldInfo.DataSource. With no source, the
		/// value is formatted by type. With an array source, the value is an index into the
		/// captions. Any other source leaves the value text empty.
		/// </summary>
		public static string GetCompareExplanation(CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2)
		{
			string ValueString="";
			string Value2String="";
			string To;

			if(FieldInfo.DataSource==null)
			{
				if(FieldInfo.DataType==typeof(decimal))
				{
					// The (decimal) cast is an unboxing, so Value must be a boxed decimal, not
					// another numeric type.
					ValueString=CConverter.ToCurrencyString((decimal)Value,null);
				}
				else
				{
					ValueString=Value.ToString();
					// String values are wrapped in single quotes so the text reads like the filter
					// literal.
					if(FieldInfo.DataType==typeof(string)) ValueString = "'" + ValueString + "'";
				}

				Value2String="";
				if(Value2!=null) 
				{
					if(FieldInfo.DataType==typeof(decimal))
					{
						Value2String=CConverter.ToCurrencyString((decimal)Value2,null);
					}
					else
					{
						Value2String=Value2.ToString();
						if(FieldInfo.DataType==typeof(string)) Value2String = "'" + Value2String + "'";
					}
				}
			}
			else if(FieldInfo.DataSource.DataSource is Array)
			{
				string[] Row=null;

				// A string[][] source holds captions for several languages and is reduced to the
				// current language's row by CLanguageHelper.GetLanguageArray. A plain string[] is
				// used as it is.
				if(FieldInfo.DataSource.DataSource.GetType()==typeof(string[][]))
				{
					Row=CLanguageHelper.GetLanguageArray(((string[][])FieldInfo.DataSource.DataSource),CCommon.LanguageIndex);
				}
				else
				{
					Row=(string[])FieldInfo.DataSource.DataSource;
				}

				// The stored value is converted to int and used as a caption index, so Value 2
				// shows Row[2]. A value outside the array's range throws.
				ValueString ="'" + Row[(int)Convert.ChangeType(Value,typeof(int))].ToString() + "'";
				if(Value2!=null) Value2String ="'" + Row[(int)Convert.ChangeType(Value2,typeof(int))].ToString()  + "'";
			}
			
			// The field caption is looked up by the same language index as the comparison label.
			To = "'"+FieldInfo.Text[CCommon.LanguageIndex]+"' "+CompareTypes[(int)CompareType][CCommon.LanguageIndex]+" "+ValueString;
			if(CompareType==CCompareType.Between) To = To + " ve " + Value2String;

			return To;
		}

		#endregion

		#region GetFieldInfo(...)

		#region Basic

		/// <summary>
		/// Builds a field descriptor from a DataTable column, using the column's DataType and an
		/// empty caption array. A name not in the table makes Columns[...] return null, and reading
		/// DataType on null throws.
		/// </summary>
		public static CFieldInfo GetFieldInfo(DataTable Table,string FieldName)
		{
			return new CFieldInfo(FieldName, CLanguageHelper.GetEmptyLanguageArray(),Table.Columns[FieldName].DataType);
		}

		#endregion

		#region More

		/// <summary>
		/// Result entries are in the same order as the names, so they stay parallel with the
		/// caller's value arrays.
		/// </summary>
		public static CFieldInfo[] GetFieldInfos(DataTable Table,string[] FieldName)
		{
			CFieldInfo[] To=new CFieldInfo[FieldName.Length];
			for(int i=0;i<FieldName.Length;i++)
			{
				To[i]=GetFieldInfo(Table,FieldName[i]);
			}

			return To;
		}

		/// <summary>
		/// Resolves each name through the TableInfo indexer instead of a DataTable column.
		/// </summary>
		public static CFieldInfo[] GetFieldInfos(CTableInfo TableInfo,string[] FieldName)
		{
			CFieldInfo[] To=new CFieldInfo[FieldName.Length];
			for(int i=0;i<FieldName.Length;i++)
			{
				To[i]=TableInfo[FieldName[i]];
			}

			return To;
		}

		#endregion

		#endregion

		#region Search(...)

		#region Database

		#region Multiple

		/// <summary>
		/// Core database lookup, to which every database Search overload leads. FieldInfo, Value,
		/// and CompareType and Value2 when not null, are parallel arrays read at the same index.
		/// The query runs on the caller's Command, and the open reader is returned through
		/// DataReader, so the caller must close it. The result is the first row's RowID, the count
		/// when GetCount is set, or 0 when no row is read.
		/// </summary>
		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues,ref OleDbCommand Command,ref OleDbDataReader DataReader)
		{
			int Result=0;
			
			#region Put Criteria

			string To="";
			string Select;

			for(int i=0;i<FieldInfo.Length;i++)
			{
				if(!string.IsNullOrEmpty(To))To+=" AND ";

				To+=
					GetSQLCompare(
					FieldInfo[i],
					(CompareType!=null ? CompareType[i] : CCompareType.Equal),
					Value[i],
					Value2!=null ? Value2[i] : null
					);
			}

			// RowID is always selected first unless counting. Because Select starts non-empty,
			// each selection field is added after a comma: fields A and B give "RowID, A, B".
			Select="RowID";
			if(GetCount==true)
			{
				Select="Count(*) AS RecordCount";
			}
			else if(fiSelectionFields!=null)
			{
				for(int i=0;i<fiSelectionFields.Length;i++)
				{
					if(!string.IsNullOrEmpty(Select))Select+=", ";
					Select+=fiSelectionFields[i].FieldName;
				}
			}

			// The caller's Command is reused, and its text, connection and transaction are
			// overwritten on every call. The field conditions and Criteria are combined by
			// CDataProcesses.JoinFilters.
			Command.CommandText="SELECT "+Select+" FROM "+TableInfo.TableName+" WHERE "+CDataProcesses.JoinFilters(To, Criteria);
			Command.Connection=Connection;
			Command.Transaction=Transaction;
			DataReader=Command.ExecuteReader();

			#endregion

			#region Get value

			// Only the first returned row is used, even when several match.
			if(DataReader.Read())
			{
				if(GetCount==true)
				{
					// Unboxing with (int) requires the provider to return Count(*) as Int32. Any
					// other numeric type throws InvalidCastException.
					Result=(int)DataReader["RecordCount"];
				}
				else
				{
					// RowID must come back as a boxed Int32 for this cast to succeed.
					Result=(int)DataReader["RowID"];
					
					if(fiSelectionFields!=null)
					{
						// SelectionValues is replaced only when a row is found. Otherwise the
						// caller's array is left as passed.
						SelectionValues=new object[fiSelectionFields.Length];
			
						for(int i=0;i<fiSelectionFields.Length;i++)
						{
							SelectionValues[i]=DataReader[fiSelectionFields[i].FieldName];
						}
					}
				}
			}

			#endregion

			return Result;
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues,ref OleDbCommand Command,ref OleDbDataReader DataReader)
		{
			// Same lookup, run on the shared CCommon connection and transaction.
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria,GetCount,fiSelectionFields,ref SelectionValues,ref Command,ref DataReader);
		}

		/// <summary>
		/// Closes the reader itself after the lookup and leaves the Command to the caller.
		/// </summary>
		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues,ref OleDbCommand Command)
		{
			OleDbDataReader DataReader=null;
			int RowID=Search(Connection,Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria,GetCount,fiSelectionFields,ref SelectionValues,ref Command,ref DataReader);
			DataReader.Close();

			return RowID;
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues,ref OleDbCommand Command)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria,GetCount,fiSelectionFields,ref SelectionValues,ref Command);
		}

		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues)
		{
			// Creates a command for this one lookup and closes and disposes it before returning,
			// so nothing stays open.
			OleDbCommand Command=new OleDbCommand();
			OleDbDataReader DataReader=null;
			int RowID=Search(Connection,Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria,GetCount,fiSelectionFields,ref SelectionValues,ref Command,ref DataReader);
			DataReader.Close();
			Command.Dispose();

			return RowID;
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria,GetCount,fiSelectionFields,ref SelectionValues);
		}

		/// <summary>
		/// Passes null selection fields, so only the RowID or the count is read.
		/// </summary>
		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,string Criteria,bool GetCount)
		{
			object[] SelectionValues=null;
			return Search(Connection,Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria,GetCount,null,ref SelectionValues);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,string Criteria,bool GetCount)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria,GetCount);
		}

		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,string Criteria)
		{
			// Runs without counting and returns the first matching RowID.
			return Search(Connection,Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria,false);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,string Criteria)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria);
		}

		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2)
		{
			// Passes empty extra criteria.
			return Search(Connection,Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,"");
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,CompareType,Value,Value2);
		}

		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value)
		{
			// Without Value2, Between cannot be used meaningfully.
			return Search(Connection,Transaction,TableInfo,FieldInfo,CompareType,Value,null);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,CompareType,Value);
		}

		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo[] FieldInfo,object[] Value)
		{
			// Builds an all-Equal comparison array with one entry per field.
			CCompareType[] CompareType=new CCompareType[FieldInfo.Length];

			for(int i=0;i<CompareType.Length;i++)
			{
				CompareType[i]=CCompareType.Equal;
			}

			return Search(Connection,Transaction,TableInfo,FieldInfo,CompareType,Value);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo[] FieldInfo,object[] Value)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,Value);
		}

		/// <summary>
		/// Field names are resolved through TableInfo before the all-Equal lookup.
		/// </summary>
		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,string[] FieldName,object[] Value)
		{
			return Search(Connection,Transaction,TableInfo,GetFieldInfos(TableInfo,FieldName),Value);
		}

		public static int Search(CTableInfo TableInfo,string[] FieldName,object[] Value)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldName,Value);
		}

		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo[] FieldInfo,object[] Value,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues)
		{
			// A null CompareType means Equal for all fields. There is no Value2 and no extra
			// criteria, but selected columns are returned through SelectionValues.
			return Search(Connection,Transaction,TableInfo,FieldInfo,null,Value,null,"",false,fiSelectionFields,ref SelectionValues);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo[] FieldInfo,object[] Value,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,Value,fiSelectionFields,ref SelectionValues);
		}

		/// <summary>
		/// Duplicate check: true only when some other row already holds these values. If the lookup
		/// finds 12 and RowID is 12, the row found is the one being edited, so the result is false.
		/// Finding 15 gives true, and finding nothing (0) gives false. Passing 0 for a new record
		/// makes any match count as a duplicate.
		/// </summary>
		public static bool Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo[] FieldInfo,object[] Value,int RowID)
		{
			int FoundedRowID=Search(Connection,Transaction,TableInfo,FieldInfo,Value);

			if(FoundedRowID==0)
			{
				return false;
			}
			else
			{
				return !(FoundedRowID==RowID);
			}
		}

		public static bool Search(CTableInfo TableInfo,CFieldInfo[] FieldInfo,object[] Value,int RowID)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,Value,RowID);
		}

		#endregion

		#region Single

		/// <summary>
		/// Single-field forms wrap each argument in a one-element array and forward to the matching
		/// multi-field overload. Value2 is wrapped even when null, so the worker receives a
		/// non-null array holding null.
		/// </summary>
		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues,ref OleDbCommand Command,ref OleDbDataReader DataReader)
		{
			return Search(
				Connection,Transaction,TableInfo,
				new CFieldInfo[]{FieldInfo},
				new CCompareType[]{CompareType},
				new object[]{Value},
				new object[]{Value2},Criteria,GetCount,fiSelectionFields,
				ref SelectionValues,
				ref Command,
				ref DataReader);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues,ref OleDbCommand Command,ref OleDbDataReader DataReader)
		{
			return Search(
				CCommon.Connection,CCommon.Transaction,TableInfo,
				FieldInfo,
				CompareType,
				Value,
				Value2,
				Criteria,
				GetCount,
				fiSelectionFields,
				ref SelectionValues,
				ref Command,
				ref DataReader);
		}
		
		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues,ref OleDbCommand Command)
		{
			return Search(
				Connection,Transaction,TableInfo,
				new CFieldInfo[]{FieldInfo},
				new CCompareType[]{CompareType},
				new object[]{Value},
				new object[]{Value2},Criteria,GetCount,fiSelectionFields,
				ref SelectionValues,
				ref Command);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues,ref OleDbCommand Command)
		{
			return Search(
				CCommon.Connection,CCommon.Transaction,TableInfo,
				FieldInfo,
				CompareType,
				Value,
				Value2,
				Criteria,
				GetCount,
				fiSelectionFields,
				ref SelectionValues,
				ref Command);
		}

		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues)
		{
			return Search(
				Connection,Transaction,TableInfo,
				new CFieldInfo[]{FieldInfo},
				new CCompareType[]{CompareType},
				new object[]{Value},
				new object[]{Value2},Criteria,GetCount,fiSelectionFields,
				ref SelectionValues);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,string Criteria,bool GetCount,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues)
		{
			return Search(
				CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria,GetCount,fiSelectionFields,ref SelectionValues);
		}

		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,string Criteria,bool GetCount)
		{
			return Search(
				Connection,Transaction,TableInfo,
				new CFieldInfo[]{FieldInfo},
				new CCompareType[]{CompareType},
				new object[]{Value},
				new object[]{Value2},Criteria,GetCount);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,string Criteria,bool GetCount)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldInfo,CompareType,Value,Value2,Criteria,GetCount);
		}

		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,string Criteria)
		{
			return Search(
				Connection,Transaction,TableInfo,
				new CFieldInfo[]{FieldInfo},
				new CCompareType[]{CompareType},
				new object[]{Value},
				new object[]{Value2},Criteria);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,string Criteria)
		{
			return Search(
				CCommon.Connection,CCommon.Transaction,TableInfo,
				FieldInfo,
				CompareType,
				Value,
				Value2,
				Criteria);
		}
		
		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2)
		{
			return Search(
				Connection,Transaction,TableInfo,
				new CFieldInfo[]{FieldInfo},
				new CCompareType[]{CompareType},
				new object[]{Value},
				new object[]{Value2});
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2)
		{
			return Search(
				CCommon.Connection,CCommon.Transaction,TableInfo,
				FieldInfo,
				CompareType,
				Value,
				Value2);
		}

		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value)
		{
			return Search(
				Connection,Transaction,TableInfo,
				new CFieldInfo[]{FieldInfo},
				new CCompareType[]{CompareType},
				new object[]{Value});
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo FieldInfo,CCompareType CompareType,object Value)
		{
			return Search(
				CCommon.Connection,CCommon.Transaction,TableInfo,
				FieldInfo,
				CompareType,
				Value);
		}

		/// <summary>
		/// Uses Equal, because the multi-field overload fills the comparison array with Equal.
		/// </summary>
		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo FieldInfo,object Value)
		{
			return Search(
				Connection,Transaction,TableInfo,
				new CFieldInfo[]{FieldInfo},
				new object[]{Value});
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo FieldInfo,object Value)
		{
			return Search(
				CCommon.Connection,CCommon.Transaction,TableInfo,
				FieldInfo,
				Value);
		}

		/// <summary>
		/// Single-field equality lookup that also returns selected columns through SelectionValues.
		/// </summary>
		public static int Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo FieldInfo,object Value,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues)
		{
			return Search(
				Connection,Transaction,TableInfo,
				new CFieldInfo[]{FieldInfo},
				new object[]{Value},fiSelectionFields,
				ref SelectionValues);
		}

		public static int Search(CTableInfo TableInfo,CFieldInfo FieldInfo,object Value,CFieldInfo[] fiSelectionFields,ref object[] SelectionValues)
		{
			return Search(
				CCommon.Connection,CCommon.Transaction,TableInfo,
				FieldInfo,
				Value,fiSelectionFields,
				ref SelectionValues);
		}

		/// <summary>
		/// Single-field form of the duplicate check. It excludes the row RowID from counting as a
		/// duplicate.
		/// </summary>
		public static bool Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,CFieldInfo FieldInfo,object Value,int RowID)
		{
			return Search(
				Connection,Transaction,TableInfo,
				new CFieldInfo[]{FieldInfo},
				new object[]{Value},
				RowID);
		}

		public static bool Search(CTableInfo TableInfo,CFieldInfo FieldInfo,object Value,int RowID)
		{
			return Search(
				CCommon.Connection,CCommon.Transaction,TableInfo,
				FieldInfo,
				Value,
				RowID);
		}

		/// <summary>
		/// Resolves the field by name through the TableInfo indexer.
		/// </summary>
		public static bool Search(OleDbConnection Connection,OleDbTransaction Transaction,CTableInfo TableInfo,string FieldName,object Value,int RowID)
		{
			return Search(Connection,Transaction,TableInfo,TableInfo[FieldName],Value,RowID);
		}

		public static bool Search(CTableInfo TableInfo,string FieldName,object Value,int RowID)
		{
			return Search(CCommon.Connection,CCommon.Transaction,TableInfo,FieldName,Value,RowID);
		}

		#endregion

		#endregion

		#region Table

		#region Multi

		/// <summary>
		/// In-memory lookup over Table.DefaultView, starting at Position, so the view's current
		/// sort and row filter apply. Returns the view index of the first row where every field
		/// passes CompareValues, or -1. Unlike the database worker, CompareType must not be null
		/// here. Column indexes are looked up once before the row loop.
		/// </summary>
		public static int Search(DataTable Table,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2,int Position)
		{
			bool Succeed;
			int[] ColumnIndex = new int[FieldInfo.Length];
			
			for(int i=0;i<ColumnIndex.Length;i++)
			{
				// IndexOf returns -1 for a column name that the table does not contain.
				ColumnIndex[i] = Table.Columns.IndexOf(FieldInfo[i].FieldName);
			}

			for(int i=Position;i<Table.DefaultView.Count;i++)
			{
				Succeed=true;
				for(int j=0;j<FieldInfo.Length;j++)
				{
					// Each cell is passed through CConverter.ToNotNullValue with the field's type
					// before comparing. The runtime type of Value[j] picks the CompareValues
					// branch. Checking stops at the first field that fails.
					if(!CompareValues(CConverter.ToNotNullValue(Table.DefaultView[i][ColumnIndex[j]],FieldInfo[j].DataType,true), Value[j], (Value2 != null ? Value2[j] : null), CompareType[j]))
					{
						Succeed=false;
						break;
					}
				}

				// The index returned is a position in DefaultView, not in Table.Rows, and the two
				// differ when the view is sorted or filtered.
				if(Succeed)return i;
			}

			return -1;
		}

		public static int Search(DataTable Table,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,object[] Value2)
		{
			// Starts the scan at view position 0.
			return Search(Table,FieldInfo,CompareType,Value,Value2,0);
		}

		public static int Search(DataTable Table,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value,int Position)
		{
			return Search(Table,FieldInfo,CompareType,Value,null,Position);
		}

		public static int Search(DataTable Table,CFieldInfo[] FieldInfo,CCompareType[] CompareType,object[] Value)
		{
			return Search(Table,FieldInfo,CompareType,Value,null);
		}

		/// <summary>
		/// Fills an all-Equal comparison array and passes no Value2, starting at Position.
		/// </summary>
		public static int Search(DataTable Table,CFieldInfo[] FieldInfo,object[] Value,int Position)
		{
			CCompareType[] CompareType=new CCompareType[FieldInfo.Length];

			for(int i=0;i<CompareType.Length;i++)
			{
				CompareType[i]=CCompareType.Equal;
			}

			return Search(Table,FieldInfo,CompareType,Value,null,Position);
		}

		public static int Search(DataTable Table,CFieldInfo[] FieldInfo,object[] Value)
		{
			return Search(Table,FieldInfo,Value,0);
		}

		/// <summary>
		/// Builds descriptors from the table's own column types.
		/// </summary>
		public static int Search(DataTable Table,string[] FieldName,object[] Value)
		{
			return Search(Table,GetFieldInfos(Table,FieldName),Value);
		}

		public static int Search(DataTable Table,string[] FieldName,object Value)
		{
			// Wraps the single value in a one-element array paired with the name array.
			return Search(Table,FieldName,new object[]{Value});
		}

		#endregion

		#region Single

		/// <summary>
		/// Single-field table forms wrap their arguments in one-element arrays for the multi-field
		/// worker.
		/// </summary>
		public static int Search(DataTable Table,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2,int Position)
		{
			return Search(Table,new CFieldInfo[]{FieldInfo},new CCompareType[]{CompareType},new object[]{Value},new object[]{Value2},Position);
		}

		public static int Search(DataTable Table,CFieldInfo FieldInfo,CCompareType CompareType,object Value,object Value2)
		{
			return Search(Table,new CFieldInfo[]{FieldInfo},new CCompareType[]{CompareType},new object[]{Value},new object[]{Value2});
		}

		public static int Search(DataTable Table,CFieldInfo FieldInfo,CCompareType CompareType,object Value,int Position)
		{
			return Search(Table,new CFieldInfo[]{FieldInfo},new CCompareType[]{CompareType},new object[]{Value},Position);
		}

		public static int Search(DataTable Table,CFieldInfo FieldInfo,CCompareType CompareType,object Value)
		{
			return Search(Table,new CFieldInfo[]{FieldInfo},new CCompareType[]{CompareType},new object[]{Value});
		}

		public static int Search(DataTable Table,CFieldInfo FieldInfo,object Value,int Position)
		{
			return Search(Table,new CFieldInfo[]{FieldInfo},new object[]{Value},Position);
		}

		public static int Search(DataTable Table,CFieldInfo FieldInfo,object Value)
		{
			return Search(Table,new CFieldInfo[]{FieldInfo},new object[]{Value});
		}

		public static int Search(DataTable Table,string FieldName,object Value)
		{
			// Builds the descriptor from the DataTable column, then does an Equal lookup from
			// position 0.
			return Search(Table,new CFieldInfo[]{GetFieldInfo(Table,FieldName)},new object[]{Value});
		}

		#endregion

		#endregion

		#endregion

		#region GetMaxValue(...)

		#region Database

		#region TableName FieldName Criteria

		/// <summary>
		/// Runs SELECT MAX on the given table and field, with an optional WHERE clause. It always
		/// uses CCommon.Transaction, even with a caller-supplied connection. The value read is
		/// converted by CConverter.ToInt, and the result stays 0 when no row is read.
		/// </summary>
		public static int GetMaxValue(OleDbConnection Connection,string TableName,string FieldName,string Criteria)
		{
			int RowID=0;

			string To="SELECT MAX("+FieldName+") AS MAXVAL FROM "+TableName;
			if(!string.IsNullOrEmpty(Criteria))To+=" WHERE "+Criteria;
			OleDbCommand Command=new OleDbCommand(To,Connection,CCommon.Transaction);
			OleDbDataReader DataReader=Command.ExecuteReader();
			
			if(DataReader.Read())
			{
				RowID=CConverter.ToInt(DataReader["MAXVAL"],null);
			}

			DataReader.Close();
			Command.Dispose();

			return RowID;
		}

		/// <summary>
		/// Uses the shared CCommon connection.
		/// </summary>
		public static int GetMaxValue(string TableName,string FieldName,string Criteria)
		{
			return GetMaxValue(CCommon.Connection,TableName,FieldName,Criteria);
		}

		#endregion

		#region TableName FieldName

		/// <summary>
		/// Passes empty criteria, so no WHERE clause is added.
		/// </summary>
		public static int GetMaxValue(OleDbConnection Connection,string TableName,string FieldName)
		{
			return GetMaxValue(Connection,TableName,FieldName,"");
		}

		public static int GetMaxValue(string TableName,string FieldName)
		{
			return GetMaxValue(CCommon.Connection,TableName,FieldName);
		}

		#endregion

		#endregion

		#region Table

		/// <summary>
		/// Scans DefaultView rows for the largest value in FieldName. The maximum starts at 0, so
		/// an empty view or one with only values below 1 returns 0.
		/// </summary>
		public static int GetMaxValue(DataTable Table,string FieldName)
		{
			int MaxValue=0;

			for(int i=0;i<Table.DefaultView.Count;i++)
			{
				if(CConverter.ToInt(Table.DefaultView[i][FieldName],null)>MaxValue)
				{
					// The comparison uses CConverter.ToInt, but this assignment unboxes, so the
					// column must hold Int32 values.
					MaxValue=(int)Table.DefaultView[i][FieldName];
				}
			}

			return MaxValue;
		}

		#endregion

		#endregion

		#region RecordExists()

		/// <summary>
		/// Runs any query on the shared connection and transaction and returns true when it yields
		/// at least one row. The finally block closes the reader and disposes the command on both
		/// the early true return and the fall-through false path.
		/// </summary>
		public static bool RecordExists(string Query)
		{
			OleDbCommand Command = new OleDbCommand(Query,CCommon.Connection,CCommon.Transaction);
			 
			OleDbDataReader DataReader = Command.ExecuteReader();

			try
			{ 
				if ( DataReader.Read() )
				{
					return true;
				}        
			}
			finally
			{
				if(!DataReader.IsClosed) DataReader.Close();
				Command.Dispose();
			}

			return false;
		}

		#endregion

		#endregion
	}
}
