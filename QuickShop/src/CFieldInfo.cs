/*
 * Describes one column of a table: its name, per-language captions, data type and size, and flags
 * for auto-numbering, editing, visibility, storage, required and unique values, and use in
 * filtering and finding. The constructors form a chain in which each shorter overload fills in
 * defaults and forwards to a longer one. The full overload assigns everything except TableInfo and
 * RelationedField, which no constructor sets. CTableInfo reads these flags to build column lists,
 * data tables and definition strings.
 */
using System;
using Framework.Utils;

namespace QuickShop
{
    public class CFieldInfo
    {
        public CTableInfo TableInfo;
        public string FieldName = "";
        /// <summary>
        /// Any constructor that takes Text replaces this default with the argument, even when the
        /// argument is null.
        /// </summary>
        public string[] Text = CLanguageHelper.GetEmptyLanguageArray();
        public Type DataType = typeof(string);
        public int DataSize = 0;
        public bool AutoNumber = false;
        public bool ReadOnly = false;
        public bool Visible = true;
        public bool Physical = true;
        public bool Required = false;
        public bool Unique = false;
        public bool UseInFilter = false;
        public bool UseInFind = false;
        public int DisplayWidth = 0;
        public bool IsCurrency = false;
        public CFieldDataSource DataSource = null;
        public CFieldInfo RelationedField = null;

        public CFieldInfo() {}

        /// <summary>
        /// Only this overload can set AutoNumber, Required and Unique; every shorter overload
        /// passes false for all three.
        /// </summary>
        public CFieldInfo(string FieldName, string[] Text, Type DataType, int DataSize, bool AutoNumber, bool ReadOnly, bool Visible, bool Physical, bool Required, bool Unique, bool UseInFilter, bool UseInFind, CFieldDataSource DataSource) : this()
        {
            this.FieldName = FieldName;
            this.Text = Text;
            this.DataType = DataType;
            this.DataSize = DataSize;
            this.AutoNumber = AutoNumber;
            this.ReadOnly = ReadOnly;
            this.Visible = Visible;
            this.Physical = Physical;
            this.Required = Required;
            this.Unique = Unique;
            this.UseInFilter = UseInFilter;
            this.UseInFind = UseInFind;
            this.DataSource = DataSource;
        }

        /// <summary>
        /// From here down, each overload forwards with defaults: no data source, filter and find
        /// off, Visible and Physical true and ReadOnly false unless passed.
        /// </summary>
        public CFieldInfo(string FieldName, string[] Text, Type DataType, int DataSize, bool ReadOnly, bool Visible, bool Physical, bool UseInFilter, bool UseInFind, CFieldDataSource DataSource) : this(FieldName, Text, DataType, DataSize, false, ReadOnly, Visible, Physical, false, false, UseInFilter, UseInFind, DataSource) {}

        public CFieldInfo(string FieldName, string[] Text, Type DataType, int DataSize, bool ReadOnly, bool Visible, bool Physical, bool UseInFilter, bool UseInFind) : this(FieldName, Text, DataType, DataSize, ReadOnly, Visible, Physical, UseInFilter, UseInFind, null) {}

        public CFieldInfo(string FieldName, string[] Text, Type DataType, int DataSize, bool ReadOnly, bool Visible, bool Physical, bool UseInFilter) : this(FieldName, Text, DataType, DataSize, ReadOnly, Visible, Physical, UseInFilter, false, null) {}

        public CFieldInfo(string FieldName, string[] Text, Type DataType, int DataSize, bool ReadOnly, bool Visible, bool Physical) : this(FieldName, Text, DataType, DataSize, ReadOnly, Visible, Physical, false, false, null) {}

        /// <summary>
        /// ReadOnly is the inverse of Physical, so a non-physical field becomes read-only but stays
        /// visible.
        /// </summary>
        public CFieldInfo(string FieldName, string[] Text, Type DataType, int DataSize, bool Physical) : this(FieldName, Text, DataType, DataSize, !Physical, true, Physical, false, false, null) {}

        public CFieldInfo(string FieldName, string[] Text, Type DataType, int DataSize) : this(FieldName, Text, DataType, DataSize, false, true, true, false, false, null) {}

        /// <summary>
        /// Overloads without a DataSize argument pass 0 for it.
        /// </summary>
        public CFieldInfo(string FieldName, string[] Text, Type DataType, bool ReadOnly, bool Visible, bool Physical) : this(FieldName, Text, DataType, 0, ReadOnly, Visible, Physical, false, false, null) {}

        public CFieldInfo(string FieldName, string[] Text, Type DataType, bool Physical) : this(FieldName, Text, DataType, 0, !Physical, true, Physical, false, false, null) {}

        public CFieldInfo(string FieldName, string[] Text, Type DataType, int DataSize, bool ReadOnly, bool Visible) : this(FieldName, Text, DataType, DataSize, ReadOnly, Visible, true, false, false, null) {}

        public CFieldInfo(string FieldName, string[] Text, Type DataType, bool ReadOnly, bool Visible) : this(FieldName, Text, DataType, 0, ReadOnly, Visible, true, false, false, null) {}

        public CFieldInfo(string FieldName, string[] Text, Type DataType) : this(FieldName, Text, DataType, 0, false, true, true, false, false, null) {}

        /// <summary>
        /// Returns the field name, so the object shows as its name wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return FieldName;
        }
    }
}
