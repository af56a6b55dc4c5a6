/*
 * Wraps ADOX catalog and ADODB connection calls to inspect and reshape a Jet database: tables,
 * linked tables, procedures, views, indexes, columns, foreign keys, provider properties and row
 * data. Lookups scan a collection by position and compare names with CUtils.InvariantCompare,
 * returning the first match or null. The add, rename, change and delete methods run such a lookup
 * first and return null or false instead of touching the catalog when the check fails. Instance
 * methods raise the Explanation event with a message before each schema change, while static
 * helpers raise none. Methods that run SQL take the connection from the table's
 * ParentCatalog.ActiveConnection, so tables passed in must belong to a catalog with an open ADODB
 * connection.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ADOX;
using ADODB;
using Framework.Utils;
using Framework.Registry;
using DataTypeEnum = ADOX.DataTypeEnum;

namespace Framework.Data.Adox
{
    /// <summary>
    /// Carries a single progress message to Explanation handlers; the setter is protected, so
    /// outside code can only supply the text through the constructor.
    /// </summary>
    public class CExplanationEventArgs : EventArgs
    {
        public CExplanationEventArgs(string Value)
        {
            this.Value = Value;
        }

        public string Value { get; protected set; }
    }

    /// <summary>
    /// Represents a method that will handle the Explanation event of an ADOXHelper class
    /// </summary>
    public delegate void CExplanationEventHandler(object sender, CExplanationEventArgs e);

    /// <summary>
    /// Holds no state besides the Explanation subscribers; every lookup rescans the live ADOX
    /// collections, so changes made through other catalog objects are seen on the next call.
    /// </summary>
    public class CAdoxHelper
    {
        /// <summary>
        /// Raised by CallExplanationEvent just before a schema or data change made by an instance
        /// method, never after it, so a handler sees the intent even when the following ADOX call
        /// throws.
        /// </summary>
        public event CExplanationEventHandler Explanation;

        /// <summary>
        /// Subkey under LocalMachine that GetJetRegistrySetting and SetJetRegistrySetting use; it
        /// is a public static field and not readonly, so assigning it redirects every later read
        /// and write for all callers.
        /// </summary>
        public static string JetSettingsRegistryPath = @"SOFTWARE\Microsoft\Jet\4.0\Engines\Jet 4.0";

        public CAdoxHelper()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor and subscribes the given handler; passing null
        /// leaves the event with no subscribers, because combining a delegate with null adds
        /// nothing.
        /// </summary>
        public CAdoxHelper(CExplanationEventHandler Explanation)
            : this()
        {
            this.Explanation += Explanation;
        }

        private void CallExplanationEvent(string Value)
        {
            // The null-conditional call reads the delegate once and builds the event args only
            // when at least one handler is attached.
            Explanation?.Invoke(this, new CExplanationEventArgs(Value));
        }

        /// <summary>
        /// Walks Tables by index and returns the first name match, or null; callers rely on the
        /// null to mean the table doesn't exist.
        /// </summary>
        public static ADOX.Table GetTable(ADOX.Catalog Catalog, string TableName)
        {
            for (int i = 0, i_to = Catalog.Tables.Count; i < i_to; i++)
            {
                if (CUtils.InvariantCompare(Catalog.Tables[i].Name, TableName))
                {
                    return Catalog.Tables[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Renames the table object in place and returns it, or returns null without raising the
        /// event when TableName isn't found.
        /// </summary>
        public ADOX.Table RenameTable(ADOX.Catalog Catalog, string TableName, string NewTableName)
        {
            ADOX.Table result = GetTable(Catalog, TableName);
            if (result != null)
            {
                CallExplanationEvent("'" + TableName + "' tablosu '" + NewTableName + "' olarak değiştiriliyor.");
                result.Name = NewTableName;
            }
            return result;
        }

        /// <summary>
        /// Looks the name up first, so a table that doesn't exist yields false and Tables.Delete is
        /// called only for a name just found.
        /// </summary>
        public bool DeleteTable(ADOX.Catalog Catalog, string TableName)
        {
            if (GetTable(Catalog, TableName) == null)
            {
                return false;
            }
            else
            {
                CallExplanationEvent("'" + TableName + "' tablosu siliniyor.");
                Catalog.Tables.Delete(TableName);
                return true;
            }
        }

        /// <summary>
        /// Builds a detached copy of the table's shape: same name, each column with its type, size,
        /// attributes, scale and precision, and each index with its flags and column names. Rows,
        /// keys and table properties are not copied, and the clone has no ParentCatalog until it is
        /// appended somewhere. Columns are copied before indexes, whose columns are given by name
        /// only.
        /// </summary>
        public static ADOX.Table CloneTable(ADOX.Table Table)
        {
            ADOX.Table clone = new ADOX.Table();
            clone.Name = Table.Name;
            for (int i = 0, i_to = Table.Columns.Count; i < i_to; i++)
            {
                ADOX.Column column = new ADOX.Column();
                column.Name = Table.Columns[i].Name;
                column.Type = Table.Columns[i].Type;
                column.DefinedSize = Table.Columns[i].DefinedSize;
                column.Attributes = Table.Columns[i].Attributes;
                column.NumericScale = Table.Columns[i].NumericScale;
                column.Precision = Table.Columns[i].Precision;
                clone.Columns.Append(column, DataTypeEnum.adUserDefined, 0);
            }
            for (int i = 0, i_to = Table.Indexes.Count; i < i_to; i++)
            {
                ADOX.Index index = new ADOX.Index();
                index.Name = Table.Indexes[i].Name;
                index.PrimaryKey = Table.Indexes[i].PrimaryKey;
                index.Unique = Table.Indexes[i].Unique;
                index.Clustered = Table.Indexes[i].Clustered;
                index.IndexNulls = Table.Indexes[i].IndexNulls;
                for (int c = 0, c_to = Table.Indexes[i].Columns.Count; c < c_to; c++)
                {
                    // Index columns are added by name, so each name must match one of the columns
                    // appended to the clone above.
                    index.Columns.Append(Table.Indexes[i].Columns[c].Name, DataTypeEnum.adUserDefined, 0);
                }
                clone.Indexes.Append(index, null);
            }
            return clone;
        }

        /// <summary>
        /// Adds a Jet linked table named TargetTableName that points at SourceTableName inside the
        /// SourceDatabase file, and returns it; returns null and changes nothing when
        /// TargetTableName is already in the catalog.
        /// </summary>
        public static ADOX.Table CreateLinkedTable(ADOX.Catalog Catalog, string SourceDatabase, string SourceDatabasePassword, string SourceTableName, string TargetTableName)
        {
            if (GetTable(Catalog, TargetTableName) != null)
            {
                return null;
            }
            else
            {
                ADOX.Table targetTable = new ADOX.Table();
                targetTable.Name = TargetTableName;
                // ParentCatalog is assigned before any property is set, because the provider's
                // "Jet OLEDB:" properties only appear on a new table object once it is tied to a
                // catalog.
                targetTable.ParentCatalog = Catalog;
                targetTable.Properties["Jet OLEDB:Create Link"].Value = true;
                targetTable.Properties["Jet OLEDB:Link Datasource"].Value = SourceDatabase;
                // The password is added only when non-empty; for example "abc" stores the provider
                // string ";Pwd=abc", while null or "" leaves the property unset.
                if (!string.IsNullOrEmpty(SourceDatabasePassword))
                {
                    targetTable.Properties["Jet OLEDB:Link Provider String"].Value = ";Pwd=" + SourceDatabasePassword;
                }
                targetTable.Properties["Jet OLEDB:Remote Table Name"].Value = SourceTableName;
                // Appending commits the link to the database; until then the table object exists
                // only in memory.
                Catalog.Tables.Append(targetTable);
                return targetTable;
            }
        }

        /// <summary>
        /// Reads the "Jet OLEDB:Create Link" property and compares its text with true.ToString(),
        /// which is "True"; a boxed true matches, while a missing property, a null value or false
        /// gives false.
        /// </summary>
        public static bool IsLinkedTable(ADOX.Table Table)
        {
            ADOX.Property property = GetProperty(Table.Properties, "Jet OLEDB:Create Link");
            if ((property != null) && (property.Value != null))
            {
                return CUtils.InvariantCompare(property.Value.ToString(), true.ToString());
            }
            return false;
        }

        /// <summary>
        /// Returns false for an unknown table name as well as for a local table, so the result
        /// can't tell the two apart.
        /// </summary>
        public static bool IsLinkedTable(ADOX.Catalog Catalog, string TableName)
        {
            ADOX.Table table = GetTable(Catalog, TableName);
            if (table == null)
            {
                return false;
            }
            return IsLinkedTable(table);
        }

        /// <summary>
        /// True only when the table has a "Jet OLEDB:Link Datasource" value whose text matches
        /// LinkDataSource by CUtils.InvariantCompare; a local table, which has no such value set,
        /// gives false.
        /// </summary>
        public static bool IsLinkDataSourceSame(ADOX.Table Table, string LinkDataSource)
        {
            ADOX.Property property = GetProperty(Table.Properties, "Jet OLEDB:Link Datasource");
            return (property != null) && (property.Value != null) && CUtils.InvariantCompare(property.Value.ToString(), LinkDataSource);
        }

        /// <summary>
        /// Same test by table name; an unknown name gives false instead of throwing.
        /// </summary>
        public static bool IsLinkDataSourceSame(ADOX.Catalog Catalog, string TableName, string LinkDataSource)
        {
            ADOX.Table table = GetTable(Catalog, TableName);
            if (table == null)
            {
                return false;
            }
            return IsLinkDataSourceSame(table, LinkDataSource);
        }

        /// <summary>
        /// Scans Procedures by index and returns the first name match, or null.
        /// </summary>
        public ADOX.Procedure GetProcedure(ADOX.Catalog Catalog, string ProcName)
        {
            for (int i = 0, i_to = Catalog.Procedures.Count; i < i_to; i++)
            {
                if (CUtils.InvariantCompare(Catalog.Procedures[i].Name, ProcName))
                {
                    return Catalog.Procedures[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Appends a stored query with the given SQL text under ProcName and returns it; returns
        /// null without raising the event when the name is taken.
        /// </summary>
        public ADOX.Procedure AddProcedure(ADOX.Catalog Catalog, string ProcName, string Command)
        {
            if (GetProcedure(Catalog, ProcName) == null)
            {
                CallExplanationEvent("'" + ProcName + "' prosedürü ekleniyor.");
                ADODB.Command cmd = new ADODB.Command();
                cmd.CommandText = Command;
                Catalog.Procedures.Append(ProcName, cmd);
                // Procedures.Append takes a name and a command rather than a Procedure object, so
                // the new entry is fetched back by name to have something to return.
                return GetProcedure(Catalog, ProcName);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Replaces the procedure's SQL only when its current CommandText differs from Command, so
        /// an identical definition is left alone, raises no event and returns false; an unknown
        /// name also returns false.
        /// </summary>
        public bool ChangeProcedure(ADOX.Catalog Catalog, string ProcName, string Command)
        {
            ADOX.Procedure procedure = GetProcedure(Catalog, ProcName);
            if (procedure != null)
            {
                ADODB.Command cmd = ((ADODB.Command)(procedure.Command));
                if (cmd.CommandText != Command)
                {
                    ChangeProcedure(procedure, Command);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unconditionally replaces the definition: a fresh Command carrying the new text is
        /// assigned to Procedure.Command, and that assignment is what stores the new SQL in the
        /// catalog. No existence or equality check is made here, so callers wanting the check use
        /// the catalog overload.
        /// </summary>
        public void ChangeProcedure(ADOX.Procedure Procedure, string Command)
        {
            CallExplanationEvent("'" + Procedure.Name + "' prosedürü değiştiriliyor.");
            ADODB.Command cmd = new ADODB.Command();
            cmd.CommandText = Command;
            Procedure.Command = cmd;
        }

        /// <summary>
        /// Deletes by name only after a lookup confirms the procedure exists; otherwise returns
        /// false.
        /// </summary>
        public bool DeleteProcedure(ADOX.Catalog Catalog, string ProcName)
        {
            if (GetProcedure(Catalog, ProcName) == null)
            {
                return false;
            }
            else
            {
                CallExplanationEvent("'" + ProcName + "' prosedürü siliniyor.");
                Catalog.Procedures.Delete(ProcName);
                return true;
            }
        }

        /// <summary>
        /// Scans Views by index and returns the first name match, or null.
        /// </summary>
        public ADOX.View GetView(ADOX.Catalog Catalog, string ViewName)
        {
            for (int i = 0, i_to = Catalog.Views.Count; i < i_to; i++)
            {
                if (CUtils.InvariantCompare(Catalog.Views[i].Name, ViewName))
                {
                    return Catalog.Views[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Appends a view with the given SQL under ViewName and fetches it back by name, since
        /// Views.Append takes a name and a command; returns null when the name is taken.
        /// </summary>
        public ADOX.View AddView(ADOX.Catalog Catalog, string ViewName, string Command)
        {
            if (GetView(Catalog, ViewName) == null)
            {
                CallExplanationEvent("'" + ViewName + "' prosedürü ekleniyor.");
                ADODB.Command cmd = new ADODB.Command();
                cmd.CommandText = Command;
                Catalog.Views.Append(ViewName, cmd);
                return GetView(Catalog, ViewName);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same compare-then-replace logic as ChangeProcedure, done inline: an unknown view or an
        /// identical CommandText returns false and raises nothing.
        /// </summary>
        public bool ChangeView(ADOX.Catalog Catalog, string ViewName, string Command)
        {
            ADOX.View view = GetView(Catalog, ViewName);
            if (view != null)
            {
                ADODB.Command cmd = ((ADODB.Command)(view.Command));
                if (cmd.CommandText != Command)
                {
                    CallExplanationEvent("'" + view.Name + "' prosedürü değiştiriliyor.");
                    // A new Command object is built and assigned to view.Command so the catalog
                    // stores the new text.
                    cmd = new ADODB.Command();
                    cmd.CommandText = Command;
                    view.Command = cmd;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes by name only after a lookup confirms the view exists; otherwise returns false.
        /// </summary>
        public bool DeleteView(ADOX.Catalog Catalog, string ViewName)
        {
            if (GetView(Catalog, ViewName) == null)
            {
                return false;
            }
            else
            {
                CallExplanationEvent("'" + ViewName + "' prosedürü siliniyor.");
                Catalog.Views.Delete(ViewName);
                return true;
            }
        }

        /// <summary>
        /// Scans the table's Indexes by index and returns the first name match, or null.
        /// </summary>
        public ADOX.Index GetIndex(ADOX.Table Table, string IndexName)
        {
            for (int i = 0, i_to = Table.Indexes.Count; i < i_to; i++)
            {
                if (CUtils.InvariantCompare(Table.Indexes[i].Name, IndexName))
                {
                    return Table.Indexes[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new index over the named columns, in array order, and appends it to the table;
        /// returns null when IndexName is already used. Unique is only set when true, so otherwise
        /// the index keeps its default, and PrimaryKey is never set here. An empty Columns array
        /// produces an index with no columns.
        /// </summary>
        public ADOX.Index AddIndex(ADOX.Table Table, string IndexName, string[] Columns, bool Unique)
        {
            if (GetIndex(Table, IndexName) != null)
            {
                return null;
            }
            else
            {
                CallExplanationEvent("'" + Table.Name + "' tablosuna '" + IndexName + "' indeksi ekleniyor.");
                ADOX.Index index = new ADOX.Index();
                index.Name = IndexName;
                for (int i = 0; i < Columns.Length; i++)
                {
                    index.Columns.Append(Columns[i], DataTypeEnum.adUserDefined, 0);
                }
                if (Unique)
                {
                    index.Unique = true;
                }
                Table.Indexes.Append(index, null);
                return index;
            }
        }

        /// <summary>
        /// Non-unique form of the array overload.
        /// </summary>
        public ADOX.Index AddIndex(ADOX.Table Table, string IndexName, string[] Columns)
        {
            return AddIndex(Table, IndexName, Columns, false);
        }

        /// <summary>
        /// Wraps the single column name in a one-element array, so a one-column index goes through
        /// the same path.
        /// </summary>
        public ADOX.Index AddIndex(ADOX.Table Table, string IndexName, string Column, bool Unique)
        {
            return AddIndex(Table, IndexName, new string[] { Column }, Unique);
        }

        /// <summary>
        /// Non-unique form of the single-column overload.
        /// </summary>
        public ADOX.Index AddIndex(ADOX.Table Table, string IndexName, string Column)
        {
            return AddIndex(Table, IndexName, Column, false);
        }

        /// <summary>
        /// Checks that the new name is free before looking up the old one; for example renaming
        /// IX_A to IX_B when IX_B exists returns null and leaves IX_A unchanged, as does an unknown
        /// IX_A, and neither case raises the event.
        /// </summary>
        public ADOX.Index RenameIndex(ADOX.Table Table, string IndexName, string NewIndexName)
        {
            if (GetIndex(Table, NewIndexName) != null)
            {
                return null;
            }

            ADOX.Index index = GetIndex(Table, IndexName);
            if (index == null)
            {
                return null;
            }

            CallExplanationEvent("'" + Table.Name + "' tablosundaki '" + IndexName + "' indeksi '" + NewIndexName + "' olarak değiştiriliyor.");
            index.Name = NewIndexName;
            return index;
        }

        /// <summary>
        /// Deletes by name only after a lookup confirms the index exists; otherwise returns false.
        /// </summary>
        public bool DeleteIndex(ADOX.Table Table, string IndexName)
        {
            if (GetIndex(Table, IndexName) == null)
            {
                return false;
            }

            CallExplanationEvent("'" + Table.Name + "' tablosundaki '" + IndexName + "' indeksi siliniyor.");
            Table.Indexes.Delete(IndexName);
            return true;
        }

        /// <summary>
        /// Scans the recordset's Fields by index and returns the first name match, or null; the
        /// recordset's position and data are not touched.
        /// </summary>
        public static ADODB.Field GetField(ADODB.Recordset RecSet, string FieldName)
        {
            for (int i = 0, i_to = RecSet.Fields.Count; i < i_to; i++)
            {
                if (CUtils.InvariantCompare(RecSet.Fields[i].Name, FieldName))
                {
                    return RecSet.Fields[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Scans the table's Columns by index and returns the first name match, or null.
        /// </summary>
        public static ADOX.Column GetColumn(ADOX.Table Table, string ColumnName)
        {
            for (int i = 0, i_to = Table.Columns.Count; i < i_to; i++)
            {
                if (CUtils.InvariantCompare(Table.Columns[i].Name, ColumnName))
                {
                    return Table.Columns[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Appends a column and then fills it in every existing row, so no row keeps a NULL in the
        /// new column. A Precision of -1 means leave precision and scale unset; the scale is
        /// applied under that same Precision check, so passing Precision -1 leaves both unset.
        /// Returns null, with no event, when the column name already exists.
        /// </summary>
        public ADOX.Column AddColumn(ADOX.Table Table, string ColumnName, DataTypeEnum DataType, int Size, int Precision, int NumericScale)
        {
            if (GetColumn(Table, ColumnName) != null)
            {
                return null;
            }
            else
            {
                CallExplanationEvent("'" + Table.Name + "' tablosuna '" + ColumnName + "' alanı ekleniyor.");
                ADOX.Column column = new ADOX.Column();
                column.Name = ColumnName;
                column.Type = DataType;
                column.DefinedSize = Size;
                if (Precision != -1)
                {
                    column.Precision = Precision;
                }
                if (Precision != -1)
                {
                    // The unchecked cast keeps the low eight bits of NumericScale, so 300 becomes
                    // 44.
                    column.NumericScale = (byte)NumericScale;
                }

                Table.Columns.Append(column, DataType, Size);
                // The UPDATE needs the table's catalog to have an open ADODB connection; a table
                // not yet appended to a catalog has no ParentCatalog to supply one.
                ADODB.Connection connection = (ADODB.Connection)(Table.ParentCatalog.ActiveConnection);
                CallExplanationEvent("'" + Table.Name + "' tablosundaki '" + column.Name + "' alanının değerleri sıfırlanıyor.");
                // The fill value is chosen from the enum name: adVarWChar becomes "ADVARWCHAR",
                // which contains "CHAR", so rows get ''; adInteger becomes "ADINTEGER", which does
                // not, so rows get 0.
                connection.Execute("UPDATE [" + Table.Name + "] SET [" + column.Name + "] = " + (DataType.ToString().ToUpper(CultureInfo.InvariantCulture).IndexOf("CHAR") != -1 ? "''" : "0"), out object recsAffected, 0);
                return column;
            }
        }

        /// <summary>
        /// Sets a size but leaves precision and scale unset through the -1 values.
        /// </summary>
        public ADOX.Column AddColumn(ADOX.Table Table, string ColumnName, DataTypeEnum DataType, int Size)
        {
            return AddColumn(Table, ColumnName, DataType, Size, -1, -1);
        }

        /// <summary>
        /// Uses size 0 and leaves precision and scale unset.
        /// </summary>
        public ADOX.Column AddColumn(ADOX.Table Table, string ColumnName, DataTypeEnum DataType)
        {
            return AddColumn(Table, ColumnName, DataType, 0);
        }

        /// <summary>
        /// Refuses, returning null without an event, when NewColumnName is already a column or
        /// ColumnName is not; otherwise renames the column object in place and returns it.
        /// </summary>
        public ADOX.Column RenameColumn(ADOX.Table Table, string ColumnName, string NewColumnName)
        {
            if (GetColumn(Table, NewColumnName) != null)
            {
                return null;
            }
            ADOX.Column Column = GetColumn(Table, ColumnName);
            if (Column == null)
            {
                return null;
            }
            CallExplanationEvent("'" + Table.Name + "' tablosundaki '" + ColumnName + "' alanı '" + NewColumnName + "' olarak değiştiriliyor.");
            Column.Name = NewColumnName;
            return Column;
        }

        /// <summary>
        /// Changes a column's type by rebuilding it, because the column is not altered in place.
        /// For example, Price as adInteger changed to adDouble: Price is renamed Price_, a new
        /// adDouble Price is added and zero-filled by AddColumn, the UPDATE copies Price_ into
        /// Price, and Price_ is deleted. The rename must come first because AddColumn returns null
        /// while the original name is still taken. The method returns the new column object.
        /// </summary>
        public ADOX.Column ChangeColumnType(ADOX.Table Table, ADOX.Column Column, DataTypeEnum DataType, int Precision, int NumericScale)
        {
            string ColumnName = Column.Name;
            ADODB.Connection connection = (ADODB.Connection)(Table.ParentCatalog.ActiveConnection);
            CallExplanationEvent("'" + Table.Name + "' tablosundaki '" + ColumnName + "' alanı '" + ColumnName + "_' olarak değiştiriliyor.");
            Column.Name += "_";
            // Size 0 is passed, so the new column takes no DefinedSize from the old one; AddColumn
            // also raises its own add and fill messages.
            Column = AddColumn(Table, ColumnName, DataType, 0, Precision, NumericScale);
            // The copy leaves value conversion to the database engine's assignment between the two
            // column types.
            connection.Execute("UPDATE [" + Table.Name + "] SET [" + ColumnName + "] = [" + ColumnName + "_]", out object recsAffected, 0);
            CallExplanationEvent("'" + Table.Name + "' tablosundaki '" + ColumnName + "' alanının tipi '" + DataType.ToString() + "' olarak değiştirildi.");
            CallExplanationEvent("'" + Table.Name + "' tablosundaki '" + ColumnName + "_' alanı siliniyor.");
            // The old data is removed only after the copy, so a failing UPDATE throws with both
            // Price and Price_ still present.
            Table.Columns.Delete(ColumnName + "_");
            return Column;
        }

        /// <summary>
        /// Type change with precision and scale left unset.
        /// </summary>
        public ADOX.Column ChangeColumnType(ADOX.Table Table, ADOX.Column Column, DataTypeEnum DataType)
        {
            return ChangeColumnType(Table, Column, DataType, -1, -1);
        }

        /// <summary>
        /// Rebuilds the column only when it exists and its type differs from DataType; a same-type
        /// request or an unknown name returns null and changes nothing.
        /// </summary>
        public ADOX.Column ChangeColumnType(ADOX.Table Table, string ColumnName, DataTypeEnum DataType, int Precision, int NumericScale)
        {
            ADOX.Column column = GetColumn(Table, ColumnName);
            if ((column != null) && (column.Type != DataType))
            {
                return ChangeColumnType(Table, column, DataType, Precision, NumericScale);
            }
            return null;
        }

        /// <summary>
        /// Name-based type change with precision and scale left unset.
        /// </summary>
        public ADOX.Column ChangeColumnType(ADOX.Table Table, string ColumnName, DataTypeEnum DataType)
        {
            return ChangeColumnType(Table, ColumnName, DataType, -1, -1);
        }

        /// <summary>
        /// Resizes a column with a Jet SQL ALTER COLUMN instead of ADOX; for example Size 100 on
        /// column C of table T runs ALTER TABLE [T] ALTER COLUMN [C] TEXT(100). An unknown column
        /// or an unchanged DefinedSize returns null without running anything.
        /// </summary>
        public ADOX.Column ChangeColumnSize(ADOX.Table Table, string ColumnName, int Size)
        {
            ADOX.Column column = GetColumn(Table, ColumnName);
            if ((column != null) && (column.DefinedSize != Size))
            {
                ADODB.Connection connection = (ADODB.Connection)(Table.ParentCatalog.ActiveConnection);

                CallExplanationEvent("'" + Table.Name + "' tablosundaki '" + ColumnName + "' alanının boyutu '" + Size + "' olarak değiştiriliyor.");
                connection.Execute("ALTER TABLE [" + Table.Name + "] ALTER COLUMN [" + ColumnName + "] TEXT(" + Size + ")", out object recsAffected, 0);
                // Refreshes the catalog's table list so ADOX objects read afterwards reflect the
                // change made through SQL.
                Table.ParentCatalog.Tables.Refresh();
                return column;
            }
            return null;
        }

        /// <summary>
        /// Deletes by name only after a lookup confirms the column exists; otherwise returns false.
        /// </summary>
        public bool DeleteColumn(ADOX.Table Table, string ColumnName)
        {
            if (GetColumn(Table, ColumnName) == null)
            {
                return false;
            }
            else
            {
                CallExplanationEvent("'" + Table.Name + "' tablosundaki '" + ColumnName + "' alanı siliniyor.");
                Table.Columns.Delete(ColumnName);
                return true;
            }
        }

        /// <summary>
        /// Scans an ADOX property collection by index and returns the first name match, or null.
        /// </summary>
        public static ADOX.Property GetProperty(ADOX.Properties Properties, string PropertyName)
        {
            for (int i = 0, i_to = Properties.Count; i < i_to; i++)
            {
                if (CUtils.InvariantCompare(Properties[i].Name, PropertyName))
                {
                    return Properties[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the value only on an existing property and returns false when the name isn't found,
        /// so no new property is created.
        /// </summary>
        public static bool SetProperty(ADOX.Properties Properties, string PropertyName, object Value)
        {
            ADOX.Property property = GetProperty(Properties, PropertyName);
            if (property != null)
            {
                property.Value = Value;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// ADODB counterpart of the ADOX lookup: returns the first property whose name matches, or
        /// null.
        /// </summary>
        public static ADODB.Property GetProperty(ADODB.Properties Properties, string PropertyName)
        {
            for (int i = 0, i_to = Properties.Count; i < i_to; i++)
            {
                if (CUtils.InvariantCompare(Properties[i].Name, PropertyName))
                {
                    return Properties[i];
                }
            }
            return null;
        }

        /// <summary>
        /// ADODB counterpart of the ADOX setter: returns false for an unknown name and assigns
        /// nothing.
        /// </summary>
        public static bool SetProperty(ADODB.Properties Properties, string PropertyName, object Value)
        {
            ADODB.Property property = GetProperty(Properties, PropertyName);
            if (property != null)
            {
                property.Value = Value;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses an ADODB Connection that is never opened only to read the Properties collection ADO
        /// builds for the assigned string; returns null when the name isn't among them.
        /// </summary>
        public static ADODB.Property GetConnectionStringProperty(string ConnectionString, string PropertyName)
        {
            ADODB.Connection connection = new ADODB.Connection();
            connection.ConnectionString = ConnectionString;
            return GetProperty(connection.Properties, PropertyName);
        }

        /// <summary>
        /// Sets the property on an unopened connection and returns the ConnectionString that ADO
        /// rebuilds from it. The rebuilt string is returned whether or not SetProperty found the
        /// name.
        /// </summary>
        public static string SetConnectionStringProperty(string ConnectionString, string PropertyName, object Value)
        {
            ADODB.Connection connection = new ADODB.Connection();
            connection.ConnectionString = ConnectionString;
            SetProperty(connection.Properties, PropertyName, Value);
            return connection.ConnectionString;
        }

        /// <summary>
        /// Edits the text directly: finds the first case-insensitive occurrence of PropertyName and
        /// removes from there through the next ';'. If no ';' follows, it removes to the end along
        /// with the ';' just before. For example "A=1;Pwd=x;B=2" with Pwd gives "A=1;B=2", and
        /// "A=1;Pwd=x" gives "A=1". When the name is not found the string comes back unchanged.
        /// </summary>
        public static string RemoveConnectionStringProperty(string ConnectionString, string PropertyName)
        {
            int i = ConnectionString.ToUpper(CultureInfo.InvariantCulture).IndexOf(PropertyName.ToUpper(CultureInfo.InvariantCulture));
            if (i != -1)
            {
                int j = ConnectionString.IndexOf(";", i);
                if (j != -1)
                {
                    ConnectionString = ConnectionString.Remove(i, j - i + 1);
                }
                else
                {
                    if ((i != 0) && (ConnectionString[i - 1] == ';'))
                    {
                        i--;
                    }
                    ConnectionString = ConnectionString.Remove(i, ConnectionString.Length - i);
                }
            }
            return ConnectionString;
        }

        /// <summary>
        /// Returns the provider name ADO reports for the string on an unopened connection.
        /// </summary>
        public static string GetConnectionStringProvider(string ConnectionString)
        {
            ADODB.Connection connection = new ADODB.Connection();
            connection.ConnectionString = ConnectionString;
            return connection.Provider;
        }

        /// <summary>
        /// Deletes only foreign keys, keeping primary and unique keys. The loop runs from the last
        /// key to the first so each deletion shifts only entries already visited. The key's name is
        /// read before Delete because the entry leaves the collection afterwards.
        /// </summary>
        public void DeleteRelations(ADOX.Table Table)
        {
            for (int i = Table.Keys.Count - 1; i >= 0; i--)
            {
                if (Table.Keys[i].Type == KeyTypeEnum.adKeyForeign)
                {
                    CallExplanationEvent("'" + Table.Name + "' tablosundaki '" + Table.Keys[i].Name + "' isimli relation siliniyor.");
                    Table.Keys.Delete(Table.Keys[i].Name);
                }
            }
        }

        /// <summary>
        /// Visits every entry of Catalog.Tables with no Type filter, unlike SetNotNullValues and
        /// DeleteRecords.
        /// </summary>
        public void DeleteRelations(ADOX.Catalog Catalog)
        {
            for (int i = 0, i_to = Catalog.Tables.Count; i < i_to; i++)
            {
                DeleteRelations(Catalog.Tables[i]);
            }
        }

        /// <summary>
        /// Opens its own connection from the string, with empty user and password arguments so any
        /// credentials must be inside the string, and wraps it in a catalog for the catalog
        /// overload. If Open throws, the try is never entered and there is nothing to release.
        /// </summary>
        public void DeleteRelations(string ConnectionString)
        {
            ADODB.Connection connection = new ADODB.Connection();
            connection.Open(ConnectionString, "", "", 0);
            ADOX.Catalog catalog = new ADOX.Catalog();
            catalog.ActiveConnection = connection;

            try
            {
                DeleteRelations(catalog);
            }
            finally
            {
                // Runs whether the relation removal succeeded or threw, so the connection opened
                // here is closed either way before the catalog is detached from it.
                connection.Close();
                catalog.ActiveConnection = null;
                // The stand-ins on Mono are managed objects, not COM ones.
                if (Marshal.IsComObject(catalog)) Marshal.ReleaseComObject(catalog);
                catalog = null;
            }
        }

        /// <summary>
        /// Replaces NULLs in one column with '' when the type's enum name contains "CHAR",
        /// otherwise with 0. Any exception, from building or running the statement, is swallowed
        /// and reported as false, so callers looping over columns continue past a failing one.
        /// </summary>
        public static bool SetNotNullValues(ADOX.Table Table, ADOX.Column Column)
        {
            try
            {
                string sqlString;
                if (Column.Type.ToString().ToUpper(CultureInfo.InvariantCulture).IndexOf("CHAR") != -1)
                {
                    sqlString = "UPDATE [" + Table.Name + "] SET [" + Column.Name + "] = '' WHERE [" + Column.Name + "] IS NULL";
                }
                else
                {
                    sqlString = "UPDATE [" + Table.Name + "] SET [" + Column.Name + "] = 0 WHERE [" + Column.Name + "] IS NULL";
                }
                ADODB.Connection connection = (ADODB.Connection)(Table.ParentCatalog.ActiveConnection);
                connection.Execute(sqlString, out object recsAffected, 0);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the NULL replacement on each column in turn and ignores the per-column results.
        /// </summary>
        public static void SetNotNullValues(ADOX.Table Table)
        {
            for (int i = 0, i_to = Table.Columns.Count; i < i_to; i++)
            {
                SetNotNullValues(Table, Table.Columns[i]);
            }
        }

        /// <summary>
        /// Handles only entries whose Type is exactly "TABLE", skipping views, system tables and
        /// other kinds that the catalog also lists.
        /// </summary>
        public static void SetNotNullValues(ADOX.Catalog Catalog)
        {
            for (int i = 0, i_to = Catalog.Tables.Count; i < i_to; i++)
            {
                ADOX.Table table = Catalog.Tables[i];
                if (table.Type == "TABLE")
                {
                    SetNotNullValues(table);
                }
            }
        }

        /// <summary>
        /// Same open, run and release pattern as DeleteRelations(string), applied to the NULL
        /// replacement.
        /// </summary>
        public static void SetNotNullValues(string ConnectionString)
        {
            ADODB.Connection connection = new ADODB.Connection();
            connection.Open(ConnectionString, "", "", 0);
            ADOX.Catalog catalog = new ADOX.Catalog();
            catalog.ActiveConnection = connection;

            try
            {
                SetNotNullValues(catalog);
            }
            finally
            {
                connection.Close();
                catalog.ActiveConnection = null;
                // The stand-ins on Mono are managed objects, not COM ones.
                if (Marshal.IsComObject(catalog)) Marshal.ReleaseComObject(catalog);
                catalog = null;
            }
        }

        /// <summary>
        /// Removes every row and keeps the table definition. Exceptions from Execute propagate,
        /// unlike SetNotNullValues.
        /// </summary>
        public static void DeleteRecords(ADOX.Table Table)
        {
            string sqlString;
            sqlString = "DELETE FROM [" + Table.Name + "]";
            ADODB.Connection connection = (ADODB.Connection)(Table.ParentCatalog.ActiveConnection);
            connection.Execute(sqlString, out object recsAffected, 0);
        }

        /// <summary>
        /// Empties each entry of Type "TABLE" in catalog order; an exception on one table stops the
        /// loop and leaves later tables untouched.
        /// </summary>
        public static void DeleteRecords(ADOX.Catalog Catalog)
        {
            for (int i = 0, i_to = Catalog.Tables.Count; i < i_to; i++)
            {
                ADOX.Table table = Catalog.Tables[i];
                if (table.Type == "TABLE")
                {
                    DeleteRecords(table);
                }
            }
        }

        /// <summary>
        /// Same open, run and release pattern as the other connection-string overloads, applied to
        /// deleting rows.
        /// </summary>
        public static void DeleteRecords(string ConnectionString)
        {
            ADODB.Connection connection = new ADODB.Connection();
            connection.Open(ConnectionString, "", "", 0);
            ADOX.Catalog catalog = new ADOX.Catalog();
            catalog.ActiveConnection = connection;
            try
            {
                DeleteRecords(catalog);
            }
            finally
            {
                connection.Close();
                catalog.ActiveConnection = null;
                // The stand-ins on Mono are managed objects, not COM ones.
                if (Marshal.IsComObject(catalog)) Marshal.ReleaseComObject(catalog);
                catalog = null;
            }
        }

        // Örnek;
        // GetJetRegistrySetting("MaxLocksPerFile")
        // "SOFTWARE\Microsoft\Jet\4.0\Engines\Jet 4.0"
        public static object GetJetRegistrySetting(string Name)
        {
            // null is the starting value passed by ref to CRegistryHelper.Read, and whatever Read
            // leaves in it is returned.
            object result = null;
            CRegistryHelper.Read(RegistryHive.LocalMachine, JetSettingsRegistryPath, Name, ref result);
            return result;
        }

        public static int GetJetMaxLocksPerFileSetting()
        {
            // The raw registry value goes through CConverter.ToInt.
            return CConverter.ToInt(GetJetRegistrySetting("MaxLocksPerFile"));
        }

        public static int GetJetMaxBufferSizeSetting()
        {
            // Same conversion for the MaxBufferSize value.
            return CConverter.ToInt(GetJetRegistrySetting("MaxBufferSize"));
        }
        // Örnek;
        // SetJetRegistrySetting("MaxLocksPerFile", 20000)
        // "SOFTWARE\Microsoft\Jet\4.0\Engines\Jet 4.0"
        public static void SetJetRegistrySetting(string Name, object Value)
        {
            // Writes under HKEY_LOCAL_MACHINE, which on Windows normally needs elevated rights,
            // and affects every Jet user of that key on the machine.
            CRegistryHelper.Write(RegistryHive.LocalMachine, JetSettingsRegistryPath, Name, Value);
        }

        public static void SetJetMaxLocksPerFileSetting(int Value)
        {
            // Typed setter paired with GetJetMaxLocksPerFileSetting; both use the same value name.
            SetJetRegistrySetting("MaxLocksPerFile", Value);
        }

        public static void SetJetMaxBufferSizeSetting(int Value)
        {
            // Typed setter paired with GetJetMaxBufferSizeSetting; both use the same value name.
            SetJetRegistrySetting("MaxBufferSize", Value);
        }
    }
}
