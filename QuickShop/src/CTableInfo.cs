/*
 * Holds one table's metadata: its name, captions, field descriptions, detail tables and default
 * filter. It turns these into comma-separated qualified field lists, DataTable schemas and
 * Table.Field=Caption definition strings. The constructors store the special field groups only as
 * name arrays, the ones ending in an underscore. FillFields later resolves those names into field
 * objects and flags each one. Most members index into Fields, which the parameterless constructor
 * leaves null.
 */
using System.Data;
using System;
using Framework.Utils;
using Framework.Data;
using System.Reflection;

namespace QuickShop
{
    public class CTableInfo
    {
        public string TableName;
        public string[] Text = CLanguageHelper.GetEmptyLanguageArray();
        public CFieldInfo[] Fields;
        /// <summary>
        /// Resolved counterparts of the name arrays below; FillFields fills them, and no
        /// constructor does.
        /// </summary>
        public CFieldInfo[] AutoNumberFields;
        public CFieldInfo[] RequiredFields;
        public CFieldInfo[][] UniqueFields;
        public CFieldInfo[] FilterFields;
        public CFieldInfo[] FindFields;
        public string[] AutoNumberFields_;
        public string[] RequiredFields_;
        public string[][] UniqueFields_;
        public string[] FilterFields_;
        public string[] FindFields_;
        public CDetailTableInfo[] DetailTables;
        public bool Physical = true;
        public string DefaultFilter = "";

        public CTableInfo() {}

        /// <summary>
        /// Stores the name arrays as given, without checking them against Fields; shorter overloads
        /// pass null for omitted groups, true for Physical and an empty DefaultFilter.
        /// </summary>
        public CTableInfo(string TableName, string[] Text, CFieldInfo[] Fields, string[] AutoNumberFields, string[] RequiredFields, string[][] UniqueFields, string[] FilterFields, string[] FindFields, CDetailTableInfo[] DetailTables, bool Physical, string DefaultFilter) : this()
        {
            this.TableName = TableName;
            this.Text = Text;
            this.Fields = Fields;
            this.AutoNumberFields_ = AutoNumberFields;
            this.RequiredFields_ = RequiredFields;
            this.UniqueFields_ = UniqueFields;
            this.FilterFields_ = FilterFields;
            this.FindFields_ = FindFields;
            this.DetailTables = DetailTables;
            this.Physical = Physical;
            this.DefaultFilter = DefaultFilter;
        }

        public CTableInfo(string TableName, string[] Text, CFieldInfo[] Fields, string[] AutoNumberFields, string[] RequiredFields, string[][] UniqueFields, string[] FilterFields, string[] FindFields, CDetailTableInfo[] DetailTables, bool Physical) : this(TableName, Text, Fields, AutoNumberFields, RequiredFields, UniqueFields, FilterFields, FindFields, DetailTables, Physical, "") {}

        public CTableInfo(string TableName, string[] Text, CFieldInfo[] Fields, string[] AutoNumberFields, string[] RequiredFields, string[][] UniqueFields, string[] FilterFields, string[] FindFields, CDetailTableInfo[] DetailTables) : this(TableName, Text, Fields, AutoNumberFields, RequiredFields, UniqueFields, FilterFields, FindFields, DetailTables, true) {}

        public CTableInfo(string TableName, string[] Text, CFieldInfo[] Fields, string[] AutoNumberFields, string[] RequiredFields, string[][] UniqueFields, string[] FilterFields, string[] FindFields) : this(TableName, Text, Fields, AutoNumberFields, RequiredFields, UniqueFields, FilterFields, FindFields, null) {}

        public CTableInfo(string TableName, string[] Text, CFieldInfo[] Fields, string[] AutoNumberFields, string[] RequiredFields, string[][] UniqueFields) : this(TableName, Text, Fields, AutoNumberFields, RequiredFields, UniqueFields, null, null) {}

        public CTableInfo(string TableName, string[] Text, CFieldInfo[] Fields, string[] AutoNumberFields, string[] RequiredFields) : this(TableName, Text, Fields, AutoNumberFields, RequiredFields, null) {}

        public CTableInfo(string TableName, string[] Text, CFieldInfo[] Fields, string[] AutoNumberFields) : this(TableName, Text, Fields, AutoNumberFields, null) {}

        public CTableInfo(string TableName, string[] Text, CFieldInfo[] Fields) : this(TableName, Text, Fields, null) {}

        public override string ToString()
        {
            return Text[CCommon.LanguageIndex];
        }

        /// <summary>
        /// Linear search comparing names through CUtils.InvariantCompare; returns null when no
        /// field matches.
        /// </summary>
        public CFieldInfo GetFieldInfo(string FieldName)
        {
            for(int i = 0; i < Fields.Length; i++)
            {
                if(CUtils.InvariantCompare(Fields[i].FieldName, FieldName)) return Fields[i];
            }
            return null;
        }

        /// <summary>
        /// Builds a comma-separated list of table-qualified names: first the shared default fields
        /// if asked, then each field that is both visible and physical. For example, table Stock
        /// with visible physical field Code and non-physical field Total gives "Stock.Code".
        /// </summary>
        public string GetListFields(bool DefaultFields)
        {
            string ReturnValue = "";

            if(DefaultFields)
            {
                for(int i = 0; i < CTableInfos.DefaultFields.Length; i++)
                {
                    if(!string.IsNullOrEmpty(ReturnValue)) ReturnValue += ", ";
                    ReturnValue += TableName + "." + CTableInfos.DefaultFields[i].FieldName;
                }
            }

            for(int i = 0; i < Fields.Length; i++)
            {
                if(Fields[i].Visible && Fields[i].Physical)
                {
                    if(!string.IsNullOrEmpty(ReturnValue)) ReturnValue += ", ";
                    ReturnValue += TableName + "." + Fields[i].FieldName;
                }
            }

            return ReturnValue;
        }

        public CFieldInfo this[int Index]
        {
            get
            {
                // An index outside the array gives null instead of an exception.
                if(Index < 0 || Index > Fields.Length - 1) return null;
                return Fields[Index];
            }
        }

        public CFieldInfo this[string FieldName]
        {
            get
            {
                return GetFieldInfo(FieldName);
            }
        }

        /// <summary>
        /// Replaces the caller's array with one entry per name, found through the string indexer,
        /// and sets to true the CFieldInfo field named by PropertyName, such as Required. A null
        /// name list leaves the array untouched, and a name that matches no field gives a null
        /// entry.
        /// </summary>
        public void FillFields(ref CFieldInfo[] Fields, string[] FieldNames, string PropertyName)
        {
            if(FieldNames == null) return;
            
            FieldInfo PropertyInfo = typeof(CFieldInfo).GetField(PropertyName);
            Fields = new CFieldInfo[FieldNames.Length];
            
            for(int i = 0; i < FieldNames.Length; i++)
            {
                Fields[i] = this[FieldNames[i]];
                // Entries are the same objects held in Fields, so the flag also shows through this
                // table's Fields.
                if(PropertyInfo != null) PropertyInfo.SetValue(Fields[i], true);
            }
        }

        /// <summary>
        /// Reuses the caller's table by clearing its rows and columns and renaming it, or creates a
        /// new one and stores it back through ref. Either way, that table is also returned. Only
        /// entries in Fields become columns, not the shared default fields.
        /// </summary>
        public DataTable CreateTable(ref DataTable Table)
        {
            if(Table != null)
            {
                Table.Clear();
                Table.Columns.Clear();
                Table.TableName = TableName;
            }
            else Table = new DataTable(TableName);

            for(int i = 0; i < Fields.Length; i++)
            {
                DataColumn Column = Table.Columns.Add(Fields[i].FieldName, Fields[i].DataType);
                // The caption uses the current language, and string columns take DataSize as their
                // maximum length.
                Column.Caption = Fields[i].Text[CCommon.LanguageIndex];
                if(Fields[i].DataType == typeof(string)) Column.MaxLength = Fields[i].DataSize;
            }

            CDataProcesses.SetDefaultValues(Table);
            return Table;
        }

        /// <summary>
        /// Gives one Table.Field=Caption line per shared default field, in the current language,
        /// joined by new lines.
        /// </summary>
        public string GetDefaultFieldDefinitions()
        {
            string Return = "";

            for(int i = 0; i < CTableInfos.DefaultFields.Length; i++)
            {
                if(!string.IsNullOrEmpty(Return)) Return += Environment.NewLine;
                Return += TableName + "." + CTableInfos.DefaultFields[i].FieldName + "=" + CTableInfos.DefaultFields[i].Text[CCommon.LanguageIndex];
            }

            return Return;
        }

        /// <summary>
        /// After the default lines, adds one line per field whose TableInfo is set, qualified by
        /// that field's own table name rather than this one. Fields with no TableInfo are left out.
        /// </summary>
        public string GetFieldDefinitions()
        {
            string Return = GetDefaultFieldDefinitions();

            for(int i = 0; i < Fields.Length; i++)
            {
                if(Fields[i].TableInfo != null)
                {
                    if(!string.IsNullOrEmpty(Return)) Return += Environment.NewLine;
                    Return += Fields[i].TableInfo.TableName + "." + Fields[i].FieldName + "=" + Fields[i].Text[CCommon.LanguageIndex];
                }
            }

            return Return;
        }

        /// <summary>
        /// Returns a new array whose entries come from CUtils.CopyObject, so placing other entries
        /// into it leaves Fields unchanged.
        /// </summary>
        public CFieldInfo[] CopyFields()
        {
            CFieldInfo[] Return = new CFieldInfo[Fields.Length];

            for(int i = 0; i < Return.Length; i++)
            {
                Return[i] = (CFieldInfo)CUtils.CopyObject(Fields[i], true, true, true, false);
            }

            return Return;
        }
    }
}
