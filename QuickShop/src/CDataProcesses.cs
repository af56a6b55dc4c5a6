/*
 * Loads DataTables through OleDb data adapters, builds and rewrites the adapters' insert, update
 * and delete commands, stamps audit columns, turns values into SQL literal text, and saves up to
 * five tables together inside a retried transaction. Every FillDataTable overload ends in one of
 * two full versions: a read-only one, and one that also builds commands with an
 * OleDbCommandBuilder and passes the update and delete commands through CorrectCommand so they
 * match rows by RowID. UpdateRecord drives saving: it ends pending binding edits, runs a callback,
 * stamps record-info columns, marks deletions, writes each table through UpdateTable, then commits
 * and accepts changes. Connection, transaction and user come from CCommon, and SetRecordInfoValues
 * is a process-wide switch.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Globalization;
using Framework.IO;
using Framework.Data;
using Framework.Utils;
using Framework.Exception.Windows;
using Framework.Windows;
using Framework.Data.Sql;

namespace QuickShop
{
    /// <summary>
    /// All members are static, so every caller shares the same event handlers, the same CCommon
    /// connection and transaction defaults, and the single SetRecordInfoValues flag.
    /// </summary>
    public class CDataProcesses
    {
        /// <summary>
        /// Read only by SetChangedRowsRecordInfoFieldValues; setting it false stops UpdateRecord
        /// from stamping add/edit times and users on every table until it is set back, because the
        /// field is static and shared.
        /// </summary>
        public static bool SetRecordInfoValues = true;

        /// <summary>
        /// RowUpdated handler that FillDataTable attaches to adapters it creates. After each
        /// inserted row it asks the database for the last generated identity on the same connection
        /// and transaction and writes it into the row's RowID column, so the in-memory row carries
        /// the key that CorrectCommand's update and delete commands later match on. Updates and
        /// deletes pass through untouched.
        /// </summary>
        public static void OnRowUpdated(object sender, OleDbRowUpdatedEventArgs args)
        {
            if (args.StatementType == StatementType.Insert)
            {
                // Tables without a RowID column get -1 here and are left alone.
                int i = args.Row.Table.Columns.IndexOf("RowID");

                if (i != -1)
                {
                    // Runs on the inserting command's own connection and transaction so the
                    // identity query sees the session that just performed the insert.
                    OleDbCommand RowIDCommand = new OleDbCommand("SELECT @@IDENTITY", args.Command.Connection, args.Command.Transaction);
                    // The scalar is unboxed straight to int, so the identity value must come back
                    // boxed as Int32.
                    int RowID = (int)RowIDCommand.ExecuteScalar();
                    args.Row[i] = RowID;
                }
            }
        }

        /// <summary>
        /// Writes audit values into whichever of the audit columns the table actually has; each
        /// column is checked on its own, so a table may carry any subset. Add true also writes the
        /// creation time and user; the edit columns and RowDateTime are written in both cases.
        /// Times come from the local clock and the user number from CCommon.UserInfo.
        /// </summary>
        public static void SetRecordInfoFieldValues(DataRowView RowView, bool Add)
        {
            // Only the caller decides add versus edit; SetChangedRowRecordInfoFieldValues passes
            // true for new rows only, so creation stamps are never overwritten by a later edit.
            if (Add)
            {
                if (RowView.Row.Table.Columns.IndexOf("RowAddDateTime") != -1)
                {
                    RowView["RowAddDateTime"] = DateTime.Now;
                }

                if (RowView.Row.Table.Columns.IndexOf("RowAddUserNo") != -1)
                {
                    RowView["RowAddUserNo"] = CCommon.UserInfo.UserNo;
                }
            }

            // Written on add as well, so a new row gets matching add and edit stamps; each
            // DateTime.Now call is separate, so the two times may differ by a few ticks.
            if (RowView.Row.Table.Columns.IndexOf("RowEditDateTime") != -1)
            {
                RowView["RowEditDateTime"] = DateTime.Now;
            }

            if (RowView.Row.Table.Columns.IndexOf("RowEditUserNo") != -1)
            {
                RowView["RowEditUserNo"] = CCommon.UserInfo.UserNo;
            }

            // RowDateTime is also set by UpdateTableField and UpdateTableFields in their SQL, so
            // both save paths keep it current.
            if (RowView.Row.Table.Columns.IndexOf("RowDateTime") != -1)
            {
                RowView["RowDateTime"] = DateTime.Now;
            }
        }

        /// <summary>
        /// Decides whether a row counts as added or edited by checking both the view's pending
        /// state and the row's committed state, so it works whether or not EndEdit has already run.
        /// Rows that are Unchanged or Deleted match neither branch and are left unstamped. Example:
        /// a loaded row edited through a bound control, then ended with EndCurrentEdit, has
        /// RowState Modified and is stamped with Add false.
        /// </summary>
        public static void SetChangedRowRecordInfoFieldValues(DataRowView RowView)
        {
            // The added test comes first, so a new row that is still being edited is stamped as an
            // add, not an edit.
            if (RowView.IsNew || RowView.Row.RowState == System.Data.DataRowState.Added)
            {
                SetRecordInfoFieldValues(RowView, true);
            }
            else if (RowView.IsEdit || RowView.Row.RowState == System.Data.DataRowState.Modified)
            {
                SetRecordInfoFieldValues(RowView, false);
            }
        }

        /// <summary>
        /// Stamps only the rows the given view exposes, so its RowStateFilter and RowFilter decide
        /// which changed rows get audit values; a DefaultView hides deleted rows, which are
        /// therefore never stamped.
        /// </summary>
        public static void SetChangedRowsRecordInfoFieldValues(DataView View)
        {
            if (SetRecordInfoValues)
            {
                for (int i = 0; i < View.Count; i++)
                {
                    SetChangedRowRecordInfoFieldValues(View[i]);
                }
            }
        }

        /// <summary>
        /// Appends a placeholder row: writable string columns get an empty string, other columns
        /// keep their DefaultValue (set by SetDefaultValues when FillDataTable built the table) or
        /// DBNull. FillDataTable calls this before Fill on a table whose primary key was dropped,
        /// so the placeholder sits ahead of the loaded rows.
        /// </summary>
        public static void InsertNoneRow(DataTable Table)
        {
            DataRow NoneRow = Table.NewRow();

            for (int i = 0; i < Table.Columns.Count; i++)
            {
                if (Table.Columns[i].DataType == typeof(string) &&
                    !Table.Columns[i].ReadOnly)
                {
                    NoneRow[i] = "";
                }
            }
            // Adding the row runs the table's constraints, so any non-nullable column without a
            // default must already be satisfied by the values above.
            Table.Rows.Add(NoneRow);

            // Marks the placeholder Unchanged so DataAdapter.Update never sends it as an INSERT,
            // the record-info pass skips it, and RejectChanges in UpdateRecord's error path keeps
            // it.
            NoneRow.AcceptChanges();
        }

        /// <summary>
        /// FillError handler attached to adapters FillDataTable creates; Continue lets Fill skip
        /// the failing row and load the rest, and each failure shows its own message box owned by
        /// the main form, so many bad rows give many boxes.
        /// </summary>
        public static void OnFillError(object sender, FillErrorEventArgs e)
        {
            e.Continue = true;
            MessageBox.Show(CWindowsHelper.MainForm, e.Errors.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// With an existing adapter its current select text is reused; with a null adapter an empty
        /// query is passed, which makes the full overload build a full-table select from TableInfo.
        /// </summary>
        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref Table, TableInfo, DataAdapter != null ? DataAdapter.SelectCommand.CommandText : "");
        }

        /// <summary>
        /// Unlike the overload above, this one reads DataAdapter.SelectCommand directly, so the
        /// adapter must already exist; the same holds for every overload that takes NoneRow without
        /// a Query.
        /// </summary>
        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref Table, TableInfo, DataAdapter.SelectCommand.CommandText);
        }

        /// <summary>
        /// Defaults here and in the following short overloads are RowUpdated true, RowChanged true
        /// and NoneRow false unless passed; the CCommon forms use the shared connection and
        /// transaction.
        /// </summary>
        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, string Query)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref Table, TableInfo, Query, true, true, false);
        }

        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, string Query)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref Table, TableInfo, Query, true, true, false);
        }

        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, bool NoneRow)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref Table, TableInfo, DataAdapter.SelectCommand.CommandText, true, true, NoneRow);
        }

        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, bool NoneRow)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref Table, TableInfo, DataAdapter.SelectCommand.CommandText, true, true, NoneRow);
        }

        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, string Query, bool NoneRow)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref Table, TableInfo, Query, true, true, NoneRow);
        }

        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, string Query, bool NoneRow)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref Table, TableInfo, Query, true, true, NoneRow);
        }

        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, string Query, bool RowUpdated, bool RowChanged)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref Table, TableInfo, Query, RowUpdated, RowChanged, false);
        }

        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, string Query, bool RowUpdated, bool RowChanged)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref Table, TableInfo, Query, RowUpdated, RowChanged, false);
        }

        /// <summary>
        /// Adds ClearRows true, so a repeated fill replaces the rows instead of appending to them.
        /// </summary>
        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, string Query, bool RowUpdated, bool RowChanged, bool NoneRow)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref Table, TableInfo, Query, RowUpdated, RowChanged, NoneRow, true);
        }

        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, string Query, bool RowUpdated, bool RowChanged, bool NoneRow, bool ClearRows)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref Table, TableInfo, Query, RowUpdated, RowChanged, NoneRow, ClearRows);
        }

        /// <summary>
        /// Read-only fill. Reuses or creates the adapter, creates the table from the database
        /// schema when none is given, optionally clears rows and adds a placeholder, then runs
        /// Fill. Both adapter and table are ref parameters so the caller keeps what was built here
        /// and passes it back on the next call, which then skips creation. When the table was built
        /// here its primary key is null, so Fill appends: refilling a ten-row table with ClearRows
        /// false gives twenty rows.
        /// </summary>
        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref DataTable Table, CTableInfo TableInfo, string Query, bool RowUpdated, bool RowChanged, bool NoneRow, bool ClearRows)
        {
            bool AddHandlers = false;

            if (DataAdapter == null)
            {
                AddHandlers = true;

                if (TableInfo != null &&
                    String.IsNullOrEmpty(Query))
                {
                    // An empty query with TableInfo becomes a full-table select, for example
                    // TableName Items gives SELECT * FROM Items; otherwise Query is used as given,
                    // also when TableInfo is null.
                    DataAdapter = new OleDbDataAdapter("SELECT * FROM " + TableInfo.TableName, Connection);
                }
                else
                {
                    DataAdapter = new OleDbDataAdapter(Query, Connection);
                }

                // Handlers are attached only when the adapter is created here, so repeated fills
                // on the same adapter do not subscribe twice.
                DataAdapter.FillError += OnFillError;
                // OleDb refuses to run a command on a connection with a pending local transaction
                // unless the command's Transaction is set, so the new select command is given the
                // current one.
                DataAdapter.SelectCommand.Transaction = Transaction;
            }
            else
            {
                // A reused adapter is re-pointed at the given connection and query, but its select
                // command keeps whatever transaction it already had.
                DataAdapter.SelectCommand.Connection = Connection;
                DataAdapter.SelectCommand.CommandText = Query;
            }

            // Guarded by AddHandlers so OnRowUpdated is added once per adapter; a second
            // subscription would run the identity query twice for every insert.
            if (RowUpdated && AddHandlers)
            {
                DataAdapter.RowUpdated += OnRowUpdated;
            }

            AddHandlers = false;

            if (Table == null)
            {
                AddHandlers = true;

                if (TableInfo != null &&
                    String.IsNullOrEmpty(Query))
                {
                    // Repeats the full-table select for a new table because a reused adapter may
                    // just have been given an empty Query above, and FillSchema needs a runnable
                    // select.
                    DataAdapter.SelectCommand.CommandText = "SELECT * FROM " + TableInfo.TableName;
                }

                Table = new DataTable(TableInfo != null ? TableInfo.TableName : "");
                // FillSchema runs the select for schema only and copies column types, nullability,
                // AutoIncrement, ReadOnly, lengths and the key into the new table.
                DataAdapter.FillSchema(Table, SchemaType.Source);
                // Must come before SetDefaultValues, which skips read-only columns; clearing
                // ReadOnly first lets those columns receive defaults too.
                SetTableProperties(Table);

                // Without a primary key Fill appends every returned row instead of merging rows by
                // key.
                Table.PrimaryKey = null;

                SetDefaultValues(Table);
            }
            else if (ClearRows)
            {
                // Only for a table passed in; a table just created here is already empty.
                Table.Rows.Clear();
            }

            // Added after clearing and before Fill, so the placeholder precedes the rows loaded
            // next.
            if (NoneRow)
            {
                InsertNoneRow(Table);
            }

            // Makes sure Fill runs the caller's Query rather than a table-wide select when both
            // are supplied.
            if (TableInfo != null && !String.IsNullOrEmpty(Query))
            {
                DataAdapter.SelectCommand.CommandText = Query;
            }

            DataAdapter.Fill(Table);
        }

        /// <summary>
        /// Editable fills: these overloads default RowUpdated, RowChanged, CanInsert, CanEdit,
        /// CanDelete and SetBoolTrue to true and NoneRow to false unless passed, and all end in the
        /// fifteen-argument version below.
        /// </summary>
        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, true, true, true, true, true, false, false);
        }

        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, true, true, true, true, true, true, false);
        }

        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool RowUpdated, bool RowChanged)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, RowUpdated, RowChanged, true, true, true, true, false);
        }

        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool RowUpdated, bool RowChanged)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, RowUpdated, RowChanged, true, true, true, true, false);
        }

        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool NoneRow)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, true, true, true, true, true, true, NoneRow);
        }

        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool NoneRow)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, true, true, true, true, true, true, NoneRow);
        }

        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool CanInsert, bool CanEdit, bool CanDelete)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, true, true, CanInsert, CanEdit, CanDelete, true, false);
        }

        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool CanInsert, bool CanEdit, bool CanDelete)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, true, true, CanInsert, CanEdit, CanDelete, true, false);
        }

        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool CanInsert, bool CanEdit, bool CanDelete, bool SetBoolTrue)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, true, true, CanInsert, CanEdit, CanDelete, SetBoolTrue, false);
        }

        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool CanInsert, bool CanEdit, bool CanDelete, bool SetBoolTrue)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, true, true, CanInsert, CanEdit, CanDelete, SetBoolTrue, false);
        }

        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool CanInsert, bool CanEdit, bool CanDelete, bool SetBoolTrue, bool NoneRow)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, true, true, CanInsert, CanEdit, CanDelete, SetBoolTrue, NoneRow);
        }

        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool CanInsert, bool CanEdit, bool CanDelete, bool SetBoolTrue, bool NoneRow)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, true, true, CanInsert, CanEdit, CanDelete, SetBoolTrue, NoneRow);
        }

        /// <summary>
        /// Adds ClearRows true before handing over to the full editable fill.
        /// </summary>
        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool RowUpdated, bool RowChanged, bool CanInsert, bool CanEdit, bool CanDelete, bool SetBoolTrue, bool NoneRow)
        {
            FillDataTable(Connection, Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, RowUpdated, RowChanged, CanInsert, CanEdit, CanDelete, SetBoolTrue, NoneRow, true);
        }

        public static void FillDataTable(ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool RowUpdated, bool RowChanged, bool CanInsert, bool CanEdit, bool CanDelete, bool SetBoolTrue, bool NoneRow, bool ClearRows)
        {
            FillDataTable(CCommon.Connection, CCommon.Transaction, ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, Query, RowUpdated, RowChanged, CanInsert, CanEdit, CanDelete, SetBoolTrue, NoneRow, ClearRows);
        }

        /// <summary>
        /// Editable fill: same adapter and table handling as the read-only version, plus an
        /// OleDbCommandBuilder that generates the insert, update and delete commands from a
        /// full-table select. Update and delete commands are then rewritten by CorrectCommand. The
        /// builder is a ref parameter so one builder serves repeated calls, and commands already on
        /// the adapter are kept, so they are generated only on the first call.
        /// </summary>
        public static void FillDataTable(OleDbConnection Connection, OleDbTransaction Transaction, ref OleDbDataAdapter DataAdapter, ref OleDbCommandBuilder CommandBuilder, ref DataTable Table, CTableInfo TableInfo, string Query, bool RowUpdated, bool RowChanged, bool CanInsert, bool CanEdit, bool CanDelete, bool SetBoolTrue, bool NoneRow, bool ClearRows)
        {
            bool AddHandlers = false;

            if (DataAdapter == null)
            {
                AddHandlers = true;

                if (TableInfo != null &&
                    String.IsNullOrEmpty(Query))
                {
                    DataAdapter = new OleDbDataAdapter("SELECT * FROM " + TableInfo.TableName, Connection);
                }
                else
                {
                    DataAdapter = new OleDbDataAdapter(Query, Connection);
                }

                DataAdapter.FillError += OnFillError;
                DataAdapter.SelectCommand.Transaction = Transaction;
            }
            else
            {
                // A reused adapter only gets the new query here; its connection is not reassigned,
                // unlike in the read-only version.
                DataAdapter.SelectCommand.CommandText = Query;
            }

            if (RowUpdated && AddHandlers)
            {
                DataAdapter.RowUpdated += OnRowUpdated;
            }

            AddHandlers = false;

            if (Table == null)
            {
                AddHandlers = true;

                if (TableInfo != null &&
                    String.IsNullOrEmpty(Query))
                {
                    DataAdapter.SelectCommand.CommandText = "SELECT * FROM " + TableInfo.TableName;
                }

                Table = new DataTable(TableInfo != null ? TableInfo.TableName : "");
                DataAdapter.FillSchema(Table, SchemaType.Source);
                SetTableProperties(Table);

                Table.PrimaryKey = null;

                // With SetBoolTrue, boolean columns of new rows default to true instead of the
                // converter's not-null value.
                SetDefaultValues(Table, SetBoolTrue);
            }
            else if (ClearRows)
            {
                Table.Rows.Clear();
            }

            if (TableInfo != null)
            {
                // The command builder derives its commands from the select text, so this
                // full-table select makes them cover the whole base table. Example: a Query of
                // SELECT Name FROM Items WHERE ... with TableInfo Items is swapped for SELECT *
                // FROM Items while commands are generated; the caller's Query is put back just
                // before Fill.
                DataAdapter.SelectCommand.CommandText = "SELECT * FROM " + TableInfo.TableName;
            }

            // A builder is needed only when some write is allowed and the caller did not pass one
            // in.
            if ((CanInsert | CanEdit | CanDelete) && CommandBuilder == null)
            {
                CommandBuilder = new OleDbCommandBuilder(DataAdapter);
                // Square-bracket quoting lets column names with spaces or reserved words work, and
                // CorrectCommand searches for the bracketed form " [Column] = ?" when removing
                // columns.
                CommandBuilder.QuotePrefix = "[";
                CommandBuilder.QuoteSuffix = "]";
            }

            // Generated only when missing; the builder's commands carry no transaction, so the
            // current one is attached right after each is created.
            if (CanInsert && DataAdapter.InsertCommand == null)
            {
                DataAdapter.InsertCommand = CommandBuilder.GetInsertCommand();
                DataAdapter.InsertCommand.Transaction = Transaction;
            }

            if (CanEdit && DataAdapter.UpdateCommand == null)
            {
                // Passed through CorrectCommand so the update matches on RowID alone and drops
                // columns the table does not hold.
                DataAdapter.UpdateCommand = CorrectCommand(CommandBuilder.GetUpdateCommand(), Table);
                DataAdapter.UpdateCommand.Transaction = Transaction;
            }

            if (CanDelete && DataAdapter.DeleteCommand == null)
            {
                // The delete goes through the same rewrite; its text has nothing before WHERE but
                // the table name, so it ends up as a delete by RowID.
                DataAdapter.DeleteCommand = CorrectCommand(CommandBuilder.GetDeleteCommand(), Table);
                DataAdapter.DeleteCommand.Transaction = Transaction;
            }

            if (NoneRow)
            {
                InsertNoneRow(Table);
            }

            // Restores the caller's Query after the commands were built from the full-table
            // select, so Fill loads only the rows the caller asked for; with an empty Query the
            // full-table select stays.
            if (TableInfo != null && !String.IsNullOrEmpty(Query))
            {
                DataAdapter.SelectCommand.CommandText = Query;
            }

            DataAdapter.Fill(Table);
        }

        public static OleDbCommand CorrectCommand(OleDbCommand Command, DataTable Table)
        {
            string CommandText = Command.CommandText;            
            int Index = CommandText.IndexOf(" WHERE ");

            if (Index != -1)
            {
                OleDbCommand NewCommand = new OleDbCommand("", Command.Connection, Command.Transaction);
                // Substring keeps the space before WHERE, giving for example UPDATE [Items] SET
                // [Name] = ?, [Price] = ?  WHERE RowID = @RowID with two spaces.
                NewCommand.CommandText = CommandText.Substring(0, Index + 1) + " WHERE RowID = @RowID";

                for (int i = 0; i < Command.Parameters.Count; i++)
                {
                    // With no table every parameter is treated as present, so none is removed from
                    // the SET list.
                    if (Table != null)
                    {
                        Index = Table.Columns.IndexOf(Command.Parameters[i].SourceColumn);
                    }
                    else
                    {
                        Index = 0;
                    }

                    // Copies parameters of non-RowID columns the table has; the comparison is
                    // case-insensitive, so ROWID or rowid also count as RowID.
                    if (Command.Parameters[i].SourceColumn.ToUpper() !=
                        "RowID".ToUpper() &&
                        Index != -1)
                    {
                        // An empty source column reaches this point only when Table is null,
                        // because looking up an empty name in the table's columns gives -1.
                        if (!String.IsNullOrEmpty(Command.Parameters[i].SourceColumn))
                        {
                            // The copy keeps name, type, size, direction, precision, scale, source
                            // column, version and value, but marks the parameter nullable.
                            NewCommand.Parameters.Add(new OleDbParameter(
                                Command.Parameters[i].ParameterName,
                                Command.Parameters[i].OleDbType,
                                Command.Parameters[i].Size,
                                Command.Parameters[i].Direction,
                                true,
                                Command.Parameters[i].Precision,
                                Command.Parameters[i].Scale,
                                Command.Parameters[i].SourceColumn,
                                Command.Parameters[i].SourceVersion,
                                Command.Parameters[i].Value));
                        }
                    }
                    else if (Index != -1)
                    {
                        // The first RowID parameter ends copying, so parameters after it, normally
                        // the old WHERE ones, are not carried over.
                        break;
                    }
                    else
                    {
                        // The search is upper-cased on both sides and starts with a space, so it
                        // matches the bracketed assignment whatever its case; markers from the
                        // dropped WHERE part are not found and change nothing.
                        Index = NewCommand.CommandText.ToUpper(CultureInfo.InvariantCulture).IndexOf(" [" + Command.Parameters[i].SourceColumn.ToUpper(CultureInfo.InvariantCulture) + "] = ?");

                        if (Index != -1)
                        {
                            // Worked case: SET [Name] = ?, [Price] = ?  WHERE with Price missing
                            // becomes SET [Name] = ?,  WHERE; the character at Index is then a
                            // space, so the comma before it is removed.
                            NewCommand.CommandText = NewCommand.CommandText.Remove(Index, (" [" + Command.Parameters[i].SourceColumn + "] = ?").Length);

                            // If the removed assignment was first, as in SET [Name] = ?, [Price] =
                            // ?, the comma now sits at Index and is removed, leaving SET [Price] =
                            // ?.
                            if (NewCommand.CommandText[Index] == ',')
                            {
                                NewCommand.CommandText = NewCommand.CommandText.Remove(Index, 1);
                            }
                            else if (NewCommand.CommandText[Index - 1] == ',')
                            {
                                NewCommand.CommandText = NewCommand.CommandText.Remove(Index - 1, 1);
                            }
                        }
                    }
                }

                // The original command is disposed, so callers must use the returned command in
                // its place.
                Command.Dispose();

                // Appended last so it lines up with the trailing @RowID marker; Original version
                // means the key the row was loaded or inserted with is used even if RowID was
                // edited.
                NewCommand.Parameters.Add("@RowID", OleDbType.Integer, 4, "RowID").SourceVersion = DataRowVersion.Original;
                Command = NewCommand;
            }

            return Command;
        }

        public static void SetDefaultValues(DataTable Table)
        {
            SetDefaultValues(Table, false);
        }

        /// <summary>
        /// Gives every writable, non-identity column a default for new rows. DateTime columns get
        /// today's date captured at this call, so a table created one day and still open the next
        /// keeps using the earlier date. Other types get the converter's not-null value for the
        /// column type; without SetBoolTrue, boolean columns also take that path.
        /// </summary>
        public static void SetDefaultValues(DataTable Table, bool SetBoolTrue)
        {
            for (int i = 0; i < Table.Columns.Count; i++)
            {
                if (!Table.Columns[i].AutoIncrement &&
                    !Table.Columns[i].ReadOnly)
                {
                    if (SetBoolTrue &&
                        Table.Columns[i].DataType == typeof(bool))
                    {
                        Table.Columns[i].DefaultValue = true;
                    }
                    else if (Table.Columns[i].DataType == typeof(DateTime))
                    {
                        Table.Columns[i].DefaultValue = DateTime.Today;
                    }
                    else
                    {
                        Table.Columns[i].DefaultValue = CConverter.ToNotNullValue(null, Table.Columns[i].DataType, true);
                    }
                }
            }
        }

        /// <summary>
        /// Clears ReadOnly on every column that is not AutoIncrement, so identity columns stay
        /// protected while all others become editable.
        /// </summary>
        public static void SetTableProperties(DataTable Table)
        {
            for (int i = 0; i < Table.Columns.Count; i++)
            {
                if (!Table.Columns[i].AutoIncrement &&
                    Table.Columns[i].ReadOnly)
                {
                    Table.Columns[i].ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Copies values between rows by column name: destination columns missing from the source
        /// are left as they are, and source-only columns are ignored. Values are read from the
        /// source row's current version.
        /// </summary>
        public static void CopyDataRowToDataRow(DataRow Destination, DataRow Source)
        {
            for (int i = 0; i < Destination.Table.Columns.Count; i++)
            {
                int SourceIndex = Source.Table.Columns.IndexOf(Destination.Table.Columns[i].ColumnName);

                if (SourceIndex != -1)
                {
                    Destination[i] = Source[SourceIndex];
                }
            }
        }

        /// <summary>
        /// Walks Source.DefaultView, so only rows visible under its row-state filter and RowFilter
        /// are copied, in the view's sort order.
        /// </summary>
        public static void CopyDataTableToDataTable(DataTable Destination, DataTable Source)
        {
            for (int i = 0; i < Source.DefaultView.Count; i++)
            {
                CopyDataRowToDataTable(Destination, Source.DefaultView[i].Row);
            }
        }

        /// <summary>
        /// Merges one row into a table: added source rows always become new destination rows; any
        /// other row is looked up by RowID and updated in place, or appended when not found. The
        /// index returned by CDataSearch.Search is used as a DefaultView position. The method
        /// returns true on every path that does not throw.
        /// </summary>
        public static bool CopyDataRowToDataTable(DataTable Destination, DataRow Source)
        {
            DataRowView DestinationRowView = null;

            // Added rows skip the RowID lookup and are always appended.
            if (Source.RowState == DataRowState.Added)
            {
                DestinationRowView = Destination.DefaultView.AddNew();
            }
            else
            {
                int RowViewIndex = CDataSearch.Search(Destination, "RowID", Source["RowID"]);

                if (RowViewIndex == -1)
                {
                    DestinationRowView = Destination.DefaultView.AddNew();
                }
                else
                {
                    DestinationRowView = Destination.DefaultView[RowViewIndex];
                }
            }

            // Values go onto the view's row, which for an AddNew row is still pending until
            // EndEdit.
            CopyDataRowToDataRow(DestinationRowView.Row, Source);
            // EndEdit adds a new row to the table, or ends the edit on an existing one.
            DestinationRowView.EndEdit();

            return true;
        }

        /// <summary>
        /// Gives a SQL literal to stand in for null: '' for strings, today's date wrapped in # in
        /// year-month-day order for DateTime, and 0 for every other type, booleans and numbers
        /// included.
        /// </summary>
        public static string GetSQLNotNullValue(Type type)
        {
            if (type == typeof(string))
            {
                return "''";
            }
            else if (type == typeof(DateTime))
            {
                return DateTime.Today.ToString("#yyyy-MM-dd#");
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Formats a value as SQL literal text by type. Booleans become -1 for true and 0 for
        /// false, so Value must be a non-null bool there. Floating and decimal types use the
        /// invariant culture, so 12.5 stays 12.5 and not 12,5 under a comma-decimal culture.
        /// DateTime becomes a #-wrapped date and time. Everything else is quoted with single quotes
        /// doubled: it's becomes 'it''s'.
        /// </summary>
        public static string GetSqlValue(object Value, Type type)
        {
            if (type == typeof(bool))
            {
                return (bool)Value ? "-1" : "0";
            }
            else if (CUtils.IsIntegerType(type))
            {
                // Integers pass through the converter first, so a null value gives the converter's
                // not-null value rather than failing.
                return CConverter.ToNotNullValue(Value, type, true).ToString();
            }
            else if (type == typeof(float))
            {
                return CConverter.ToFloat(Value).ToString(CultureInfo.InvariantCulture);
            }
            else if (type == typeof(double))
            {
                return CConverter.ToDouble(Value).ToString(CultureInfo.InvariantCulture);
            }
            else if (type == typeof(decimal))
            {
                return CConverter.ToDecimal(Value).ToString(CultureInfo.InvariantCulture);
            }
            else if (type == typeof(DateTime))
            {
                return CConverter.ToDateTime(Value).ToString("#yyyy-MM-dd HH:mm:ss#");
            }
            else
            {
                return "'" + CConverter.ToNotNullValue(Value, type, true).ToString().Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// The type comes from the runtime value, so Value must not be null; an int 3 gives 3,
        /// while the string "3" gives '3'.
        /// </summary>
        public static string GetSqlValue(object Value)
        {
            return GetSqlValue(Value, Value.GetType());
        }

        public static void SetRowViewNotNullValues(DataRowView RowView)
        {
            SetRowViewNotNullValues(RowView, true);
        }

        /// <summary>
        /// With IfNull true, only columns that CUtils.IsNull reports as null are replaced with the
        /// converter's not-null value for the column type; with IfNull false, every column is
        /// rewritten through the converter, including ones that already hold values. Writes go
        /// through the DataRowView, so the view must allow editing.
        /// </summary>
        public static void SetRowViewNotNullValues(DataRowView RowView, bool IfNull)
        {
            for (int i = 0; i < RowView.Row.Table.Columns.Count; i++)
            {
                if (!IfNull || (IfNull && CUtils.IsNull(RowView[i])))
                {
                    RowView[i] = CConverter.ToNotNullValue(RowView[i], RowView.Row.Table.Columns[i].DataType, true);
                }
            }
        }

        /// <summary>
        /// Applies the null replacement to rows visible in the table's DefaultView only.
        /// </summary>
        public static void SetTableNotNullValues(DataTable Table)
        {
            for (int i = 0; i < Table.DefaultView.Count; i++)
            {
                SetRowViewNotNullValues(Table.DefaultView[i]);
            }
        }

        /// <summary>
        /// Runs the table-level replacement for every table in the DataSet.
        /// </summary>
        public static void SetDataSetNotNullValues(DataSet Data)
        {
            for (int i = 0; i < Data.Tables.Count; i++)
            {
                SetTableNotNullValues(Data.Tables[i]);
            }
        }

        /// <summary>
        /// Re-points each of the adapter's four commands that exists at the given connection;
        /// commands never generated stay null and are skipped.
        /// </summary>
        public static void SetConnection(OleDbDataAdapter DataAdapter, OleDbConnection Connection)
        {
            if (DataAdapter.SelectCommand != null)
            {
                DataAdapter.SelectCommand.Connection = Connection;
            }

            if (DataAdapter.InsertCommand != null)
            {
                DataAdapter.InsertCommand.Connection = Connection;
            }

            if (DataAdapter.UpdateCommand != null)
            {
                DataAdapter.UpdateCommand.Connection = Connection;
            }

            if (DataAdapter.DeleteCommand != null)
            {
                DataAdapter.DeleteCommand.Connection = Connection;
            }
        }

        public static void SetConnection(OleDbDataAdapter DataAdapter)
        {
            SetConnection(DataAdapter, CCommon.Connection);
        }

        /// <summary>
        /// Same pattern for the transaction. UpdateRecord calls the one-argument form after
        /// starting a transaction and again in its finally block, so the commands always carry
        /// whatever CCommon.Transaction holds at that moment.
        /// </summary>
        public static void SetTransaction(OleDbDataAdapter DataAdapter, OleDbTransaction Transaction)
        {
            if (DataAdapter.SelectCommand != null)
            {
                DataAdapter.SelectCommand.Transaction = Transaction;
            }

            if (DataAdapter.InsertCommand != null)
            {
                DataAdapter.InsertCommand.Transaction = Transaction;
            }

            if (DataAdapter.UpdateCommand != null)
            {
                DataAdapter.UpdateCommand.Transaction = Transaction;
            }

            if (DataAdapter.DeleteCommand != null)
            {
                DataAdapter.DeleteCommand.Transaction = Transaction;
            }
        }

        public static void SetTransaction(OleDbDataAdapter DataAdapter)
        {
            SetTransaction(DataAdapter, CCommon.Transaction);
        }

        /// <summary>
        /// Builds and runs one UPDATE with values written as literals through GetSqlValue:
        /// RowDateTime is set to now, and FieldName is set to, raised by or lowered by Value.
        /// Criteria pairs are joined with AND. Example: Stock, Qty, 3, Increase, criteria ItemNo 42
        /// gives UPDATE Stock SET RowDateTime = #...#, Qty = Qty + 3 WHERE ItemNo = 42. The table
        /// must have a RowDateTime column and CriteriaValues must be at least as long as
        /// CriteriaFieldNames.
        /// </summary>
        public static void UpdateTableField(OleDbCommand Command, string TableName, string FieldName, object Value, string[] CriteriaFieldNames, object[] CriteriaValues, CFieldUpdateType UpdateType)
        {
            bool BuildCommand = Command == null;

            // A passed command keeps its own connection and transaction; only a command built here
            // uses CCommon's and is disposed afterwards.
            if (BuildCommand)
            {
                Command = new OleDbCommand("", CCommon.Connection, CCommon.Transaction);
            }

            Command.CommandText = "UPDATE " + TableName + " SET RowDateTime = " + GetSqlValue(DateTime.Now) + ", " + FieldName + " = ";

            if (UpdateType == CFieldUpdateType.Equalize)
            {
                Command.CommandText += GetSqlValue(Value);
            }
            else if (UpdateType == CFieldUpdateType.Increase)
            {
                Command.CommandText += FieldName + " + " + GetSqlValue(Value);
            }
            else if (UpdateType == CFieldUpdateType.Decrease)
            {
                Command.CommandText += FieldName + " - " + GetSqlValue(Value);
            }

            Command.CommandText += " WHERE ";

            for (int i = 0; i < CriteriaFieldNames.Length; i++)
            {
                Command.CommandText += CriteriaFieldNames[i] + " = " + GetSqlValue(CriteriaValues[i]);

                if (i < CriteriaFieldNames.Length - 1)
                {
                    Command.CommandText += " AND ";
                }
            }

            // The affected-row count is discarded, so criteria matching nothing complete without
            // any error.
            Command.ExecuteNonQuery();

            if (BuildCommand)
            {
                Command.Dispose();
            }
        }

        /// <summary>
        /// Wraps a single criterion into one-element arrays.
        /// </summary>
        public static void UpdateTableField(OleDbCommand Command, string TableName, string FieldName, object Value, string CriteriaFieldName, object CriteriaValue, CFieldUpdateType UpdateType)
        {
            UpdateTableField(Command, TableName, FieldName, Value, new string[] { CriteriaFieldName }, new object[] { CriteriaValue }, UpdateType);
        }

        /// <summary>
        /// Like UpdateTableField but sets several fields in one UPDATE; only the first Count
        /// entries of FieldUpdateValue are used, and each entry carries its own update type.
        /// Example: entries Qty Increase 2 and Price Equalize 9.5 give SET RowDateTime = #...#, Qty
        /// = Qty + 2, Price = 9.5.
        /// </summary>
        public static void UpdateTableFields(OleDbCommand Command, string TableName, ref CFieldUpdateValue[] FieldUpdateValue, int Count, string[] CriteriaFieldNames, object[] CriteriaValues, CFieldUpdateType UpdateType)
        {
            bool BuildCommand = Command == null;

            if (BuildCommand)
            {
                Command = new OleDbCommand("", CCommon.Connection, CCommon.Transaction);
            }

            Command.CommandText = "UPDATE " + TableName + " SET RowDateTime = " + GetSqlValue(DateTime.Now) + ", ";

            for (int i = 0; i < Count; i++)
            {
                Command.CommandText += FieldUpdateValue[i].FieldName + " = ";

                if (FieldUpdateValue[i].UpdateType == CFieldUpdateType.Equalize)
                {
                    Command.CommandText += GetSqlValue(FieldUpdateValue[i].Value);
                }
                else if (FieldUpdateValue[i].UpdateType == CFieldUpdateType.Increase)
                {
                    Command.CommandText += FieldUpdateValue[i].FieldName + " + " + GetSqlValue(FieldUpdateValue[i].Value);
                }
                else if (FieldUpdateValue[i].UpdateType == CFieldUpdateType.Decrease)
                {
                    Command.CommandText += FieldUpdateValue[i].FieldName + " - " + GetSqlValue(FieldUpdateValue[i].Value);
                }

                // Commas go between assignments and not after the last, since RowDateTime already
                // ended with its own comma.
                if (i < Count - 1)
                {
                    Command.CommandText += ", ";
                }
            }

            Command.CommandText += " WHERE ";

            for (int i = 0; i < CriteriaFieldNames.Length; i++)
            {
                Command.CommandText += CriteriaFieldNames[i] + " = " + GetSqlValue(CriteriaValues[i]);

                if (i < CriteriaFieldNames.Length - 1)
                {
                    Command.CommandText += " AND ";
                }
            }

            Command.ExecuteNonQuery();

            if (BuildCommand)
            {
                Command.Dispose();
            }
        }

        /// <summary>
        /// Single-criterion form of UpdateTableFields.
        /// </summary>
        public static void UpdateTableFields(OleDbCommand Command, string TableName, ref CFieldUpdateValue[] FieldUpdateValue, int Count, string CriteriaFieldName, object CriteriaValue, CFieldUpdateType UpdateType)
        {
            UpdateTableFields(Command, TableName, ref FieldUpdateValue, Count, new string[] { CriteriaFieldName }, new object[] { CriteriaValue }, UpdateType);
        }

        /// <summary>
        /// Returns the first column of the first row, null when the query returns no rows, or
        /// DBNull when that value is null in the database.
        /// </summary>
        public static object GetScalar(string Query, OleDbConnection Connection, OleDbTransaction Transaction)
        {
            OleDbCommand Command = new OleDbCommand(Query, Connection, Transaction);

            object o = Command.ExecuteScalar();

            Command.Dispose();

            return o;
        }

        public static object GetScalar(string Query)
        {
            return GetScalar(Query, CCommon.Connection, CCommon.Transaction);
        }

        /// <summary>
        /// Returns the number of affected rows; the CCommon form below returns the same count boxed
        /// as object.
        /// </summary>
        public static int ExecuteNonQuery(string Query, OleDbConnection Connection, OleDbTransaction Transaction)
        {
            OleDbCommand Command = new OleDbCommand(Query, Connection, Transaction);

            int i = Command.ExecuteNonQuery();

            Command.Dispose();

            return i;
        }

        public static object ExecuteNonQuery(string Query)
        {
            return ExecuteNonQuery(Query, CCommon.Connection, CCommon.Transaction);
        }

        /// <summary>
        /// Overwrites the command's text and runs it on whatever connection and transaction the
        /// command already carries.
        /// </summary>
        public static int RunQuery(OleDbCommand Command, string CommandText)
        {
            Command.CommandText = CommandText;
            return Command.ExecuteNonQuery();
        }

        /// <summary>
        /// The finally block disposes the temporary command even when execution throws.
        /// </summary>
        public static int RunQuery(string CommandText)
        {
            OleDbCommand Command = new OleDbCommand(CommandText, CCommon.Connection, CCommon.Transaction);
            
            try
            {
                return RunQuery(Command, CommandText);
            }
            finally
            {
                Command.Dispose();
            }
        }

        /// <summary>
        /// Returns the filter with a leading space and WHERE so it can be appended straight onto a
        /// select; a null or empty filter gives an empty string.
        /// </summary>
        public static string GetWhereSQLSentence(string Filter)
        {
            string Sentence = "";

            if (!String.IsNullOrEmpty(Filter))
            {
                Sentence = " WHERE " + Filter;
            }

            return Sentence;
        }

        /// <summary>
        /// Only the second filter is wrapped in parentheses: A OR B joined with C gives A OR B AND
        /// (C), which SQL reads as A OR (B AND C), so callers must parenthesize Filter1 themselves
        /// when it needs grouping. An empty Filter2 returns Filter1 unchanged, even when that is
        /// null.
        /// </summary>
        public static string JoinFilters(string Filter1, string Filter2)
        {
            string Filter = Filter1;

            if (!String.IsNullOrEmpty(Filter2))
            {
                if (!String.IsNullOrEmpty(Filter))
                {
                    Filter += " AND (" + Filter2 + ")";
                }
                else
                {
                    Filter = Filter2;
                }
            }

            return Filter;
        }

        /// <summary>
        /// Orders by the first unique field set only, each field qualified with the table name:
        /// Items with {Code, Branch} gives ORDER BY Items.Code, Items.Branch with a leading space.
        /// No unique sets, or an empty first set, gives an empty string; UniqueFields itself must
        /// not be null.
        /// </summary>
        public static string GetOrderBySQLSentence(CTableInfo tiTableInfo)
        {
            string Sentence = "";

            if (tiTableInfo.UniqueFields.Length > 0)
            {
                for (int i = 0; i < tiTableInfo.UniqueFields[0].Length; i++)
                {
                    if (!String.IsNullOrEmpty(Sentence))
                    {
                        Sentence += ", ";
                    }

                    Sentence += tiTableInfo.TableName + "." + tiTableInfo.UniqueFields[0][i];
                }
            }

            if (!String.IsNullOrEmpty(Sentence))
            {
                Sentence = " ORDER BY " + Sentence;
            }

            return Sentence;
        }

        /// <summary>
        /// Unlike the record-info stamps, there is no check that the column exists, so the table
        /// must have IndirectEditDateTime.
        /// </summary>
        public static void SetIndirectEditDateTime(DataRowView RowView)
        {
            RowView["IndirectEditDateTime"] = DateTime.Now;       
        }

        /// <summary>
        /// Stamps every row visible in the table's DefaultView.
        /// </summary>
        public static void SetIndirectEditDateTime(DataTable Table)
        {
            for (int i = 0; i < Table.DefaultView.Count; i++)
            {
                SetIndirectEditDateTime(Table.DefaultView[i]);
            }
        }

        /// <summary>
        /// GetErrors returns only rows that carry errors, and the HasErrors check skips the scan
        /// entirely when none do.
        /// </summary>
        public static void ClearTableErrors(DataTable Table)
        {
            int i = 0;

            if (Table.HasErrors)
            {
                DataRow[] Rows = Table.GetErrors();

                for (i = 0; i < Rows.Length; i++)
                {
                    Rows[i].ClearErrors();
                }
            }
        }

        /// <summary>
        /// Saves up to five adapter/table pairs as one unit. Each pass begins a transaction, ends
        /// pending binding edits, runs the callback, stamps audit columns, marks deletions, updates
        /// the tables in order, then commits and accepts changes. On failure inside a transaction
        /// it rolls back, reopens the connection and tries again, up to 30 retries. After that, or
        /// at once without a transaction, HandleError either cancels edits, rejects all in-memory
        /// changes, shows the exception and returns false, or rethrows.
        /// </summary>
        public static bool UpdateRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, OleDbDataAdapter daTable5, DataTable dtTable5, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError, bool DeleteRecord, bool DeleteRecord2, bool DeleteRecord3, bool DeleteRecord4, bool DeleteRecord5)
        {
            // Reopen marks every pass after the first; those passes skip ending edits, stamping
            // and deletion marking, because those changes are still in the tables and were never
            // accepted.
            int Retry = 0;
            bool Reopen = false;
            bool Returned = false;

            // The transaction is begun on this connection, and this is the one closed and reopened
            // on retry: the main adapter's select connection when set, otherwise
            // CCommon.Connection.
            OleDbConnection Connection = CCommon.Connection;

            if (daTable != null && daTable.SelectCommand != null && daTable.SelectCommand.Connection != null)
            {
                Connection = daTable.SelectCommand.Connection;
            }

            while (true)
            {
                if (UseTransaction)
                {
                    // The one-argument SetTransaction calls below read CCommon.Transaction after
                    // BeginTransaction has run, so every generated command joins the new
                    // transaction.
                    CCommon.BeginTransaction(Connection);

                    if (daTable != null)
                    {
                        SetTransaction(daTable);
                    }

                    if (daTable2 != null)
                    {
                        SetTransaction(daTable2);
                    }

                    if (daTable3 != null)
                    {
                        SetTransaction(daTable3);
                    }

                    if (daTable4 != null)
                    {
                        SetTransaction(daTable4);
                    }

                    if (daTable5 != null)
                    {
                        SetTransaction(daTable5);
                    }
                }

                try
                {
                    // Pushes edits still pending in bound controls into the rows before stamping
                    // and saving. The main table's edit is always ended, while the other tables
                    // are ended only when their adapter is given.
                    if (!Reopen && BindingContext != null)
                    {
                        BindingContext[dtTable].EndCurrentEdit();

                        if (daTable2 != null)
                        {
                            BindingContext[dtTable2].EndCurrentEdit();
                        }

                        if (daTable3 != null)
                        {
                            BindingContext[dtTable3].EndCurrentEdit();
                        }

                        if (daTable4 != null)
                        {
                            BindingContext[dtTable4].EndCurrentEdit();
                        }

                        if (daTable5 != null)
                        {
                            BindingContext[dtTable5].EndCurrentEdit();
                        }
                    }

                    // The callback runs inside the transaction, before stamping, and runs again on
                    // every retry, so anything it does must tolerate being repeated.
                    if (OnUpdateRecord != null)
                    {
                        OnUpdateRecord(Parameters);
                    }

                    if (!Reopen)
                    {
                        if (!DeleteRecord)
                        {
                            // The main table gets a temporary view of added and changed rows, so
                            // rows hidden by its DefaultView filter are still stamped; tables 2 to
                            // 5 use their DefaultView. Stamping is skipped for a table that is
                            // about to be deleted.
                            using (DataView dvTable = new DataView(dtTable, "", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
                            {
                                SetChangedRowsRecordInfoFieldValues(dvTable);
                            }
                        }

                        if (!DeleteRecord2 && daTable2 != null)
                        {
                            SetChangedRowsRecordInfoFieldValues(dtTable2.DefaultView);
                        }

                        if (!DeleteRecord3 && daTable3 != null)
                        {
                            SetChangedRowsRecordInfoFieldValues(dtTable3.DefaultView);
                        }

                        if (!DeleteRecord4 && daTable4 != null)
                        {
                            SetChangedRowsRecordInfoFieldValues(dtTable4.DefaultView);
                        }

                        if (!DeleteRecord5 && daTable5 != null)
                        {
                            SetChangedRowsRecordInfoFieldValues(dtTable5.DefaultView);
                        }

                        // Removes the row at the binding's current position from the main table;
                        // with no BindingContext, nothing is removed from dtTable.
                        if (DeleteRecord && BindingContext != null)
                        {
                            BindingContext[dtTable].RemoveAt(BindingContext[dtTable].Position);
                        }

                        // Marks every visible row of each flagged child table deleted, so the
                        // adapter sends a DELETE for each; these checks test the table, not its
                        // adapter.
                        if (DeleteRecord2 && dtTable2 != null)
                        {
                            ClearRows(dtTable2);
                        }

                        if (DeleteRecord3 && dtTable3 != null)
                        {
                            ClearRows(dtTable3);
                        }

                        if (DeleteRecord4 && dtTable4 != null)
                        {
                            ClearRows(dtTable4);
                        }

                        if (DeleteRecord5 && dtTable5 != null)
                        {
                            ClearRows(dtTable5);
                        }
                    }

                    if (daTable != null)
                    {
                        // The main table is written first and tables 2 to 5 after it. Inside a
                        // transaction, acceptance is deferred, so rows keep their changed state;
                        // if table 3 fails after table 1 inserted a row, rollback undoes that
                        // insert and the row, still Added, is inserted again on the retry.
                        UpdateTable(daTable, dtTable, UseTransaction);
                    }

                    if (daTable2 != null)
                    {
                        UpdateTable(daTable2, dtTable2, UseTransaction);
                    }

                    if (daTable3 != null)
                    {
                        UpdateTable(daTable3, dtTable3, UseTransaction);
                    }

                    if (daTable4 != null)
                    {
                        UpdateTable(daTable4, dtTable4, UseTransaction);
                    }

                    if (daTable5 != null)
                    {
                        UpdateTable(daTable5, dtTable5, UseTransaction);
                    }

                    if (UseTransaction)
                    {
                        // If the commit itself throws, control moves to the catch block, which
                        // rolls back and retries like any other failure.
                        CCommon.CommitTransaction();

                        // Rows are accepted in memory only once the whole transaction is committed.
                        if (daTable != null)
                        {
                            dtTable.AcceptChanges();
                        }

                        if (daTable2 != null)
                        {
                            dtTable2.AcceptChanges();
                        }

                        if (daTable3 != null)
                        {
                            dtTable3.AcceptChanges();
                        }

                        if (daTable4 != null)
                        {
                            dtTable4.AcceptChanges();
                        }

                        if (daTable5 != null)
                        {
                            dtTable5.AcceptChanges();
                        }
                    }

                    // Returned is set only on success; the catch sets it false before leaving the
                    // loop.
                    Returned = true;
                    break;
                }
                catch (System.Exception ex)
                {
                    // Without a transaction there is no retry, and the failure goes straight to
                    // HandleError.
                    if (UseTransaction)
                    {
                        CCommon.RollbackTransaction();
                        
                        if (Retry < 30)
                        {
                            // The finally block runs before continue returns to the top of the
                            // loop, which then begins a fresh transaction on the reopened
                            // connection.
                            Connection.Close();
                            Connection.Open();

                            Retry++;
                            Reopen = true;

                            continue;
                        }
                    }

                    // Cancelling edits and rejecting changes undoes the stamps, deletion marks and
                    // the user's own unsaved edits in every given table, so the shown data matches
                    // what was last loaded or accepted.
                    if (HandleError)
                    {
                        if (BindingContext != null)
                        {
                            BindingContext[dtTable].CancelCurrentEdit();

                            if (daTable2 != null)
                            {
                                BindingContext[dtTable2].CancelCurrentEdit();
                            }

                            if (daTable3 != null)
                            {
                                BindingContext[dtTable3].CancelCurrentEdit();
                            }

                            if (daTable4 != null)
                            {
                                BindingContext[dtTable4].CancelCurrentEdit();
                            }

                            if (daTable5 != null)
                            {
                                BindingContext[dtTable5].CancelCurrentEdit();
                            }
                        }

                        // Called without a null check, so dtTable must always be supplied; the
                        // other tables are rejected whenever they are non-null, whether or not
                        // their adapter was given.
                        dtTable.RejectChanges();
                        
                        if (dtTable2 != null)
                        {
                            dtTable2.RejectChanges();
                        }

                        if (dtTable3 != null)
                        {
                            dtTable3.RejectChanges();
                        }

                        if (dtTable4 != null)
                        {
                            dtTable4.RejectChanges();
                        }

                        if (dtTable5 != null)
                        {
                            dtTable5.RejectChanges();
                        }

                        CExceptionWindowsHelper.Show(ex);
                    }
                    else
                    {
                        // Rethrows the original exception with its stack, so callers with
                        // HandleError false must catch it themselves.
                        throw;
                    }

                    Returned = false;
                    break;
                }
                finally
                {
                    // Runs on success, on failure and before every retry, reattaching whatever
                    // CCommon.Transaction then holds to each adapter's commands.
                    if (UseTransaction)
                    {
                        if (daTable != null)
                        {
                            SetTransaction(daTable);
                        }

                        if (daTable2 != null)
                        {
                            SetTransaction(daTable2);
                        }

                        if (daTable3 != null)
                        {
                            SetTransaction(daTable3);
                        }

                        if (daTable4 != null)
                        {
                            SetTransaction(daTable4);
                        }

                        if (daTable5 != null)
                        {
                            SetTransaction(daTable5);
                        }
                    }
                }
            }

            return Returned;
        }

        /// <summary>
        /// With DeferAccept false, Update accepts each row as it is written. With DeferAccept true,
        /// AcceptChangesDuringUpdate is switched off so rows keep their Added, Modified or Deleted
        /// state for a possible retry, and the adapter's setting is restored in finally even when
        /// Update throws.
        /// </summary>
        private static void UpdateTable(OleDbDataAdapter DataAdapter, DataTable Table, bool DeferAccept)
        {
            if (!DeferAccept)
            {
                DataAdapter.Update(Table);
                return;
            }

            bool Accept = DataAdapter.AcceptChangesDuringUpdate;
            DataAdapter.AcceptChangesDuringUpdate = false;

            try
            {
                DataAdapter.Update(Table);
            }
            finally
            {
                DataAdapter.AcceptChangesDuringUpdate = Accept;
            }
        }

        /// <summary>
        /// Defaults UseTransaction to true; the shorter overloads below pass null for missing
        /// adapter/table pairs and false for every delete flag.
        /// </summary>
        public static bool UpdateRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, OleDbDataAdapter daTable5, DataTable dtTable5, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError, bool DeleteRecord, bool DeleteRecord2, bool DeleteRecord3, bool DeleteRecord4, bool DeleteRecord5)
        {
            return UpdateRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, daTable5, dtTable5, OnUpdateRecord, Parameters, HandleError, DeleteRecord, DeleteRecord2, DeleteRecord3, DeleteRecord4, DeleteRecord5);
        }

        public static bool UpdateRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, OleDbDataAdapter daTable5, DataTable dtTable5, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError)
        {
            return UpdateRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, daTable5, dtTable5, OnUpdateRecord, Parameters, HandleError, false, false, false, false, false);
        }

        public static bool UpdateRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, OleDbDataAdapter daTable5, DataTable dtTable5, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError)
        {
            return UpdateRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, daTable5, dtTable5, OnUpdateRecord, Parameters, HandleError);
        }

        public static bool UpdateRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError)
        {
            return UpdateRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, null, null, OnUpdateRecord, Parameters, HandleError);
        }

        public static bool UpdateRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError)
        {
            return UpdateRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, OnUpdateRecord, Parameters, HandleError);
        }
        
        public static bool UpdateRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError)
        {
            return UpdateRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, null, null, OnUpdateRecord, Parameters, HandleError);
        }

        public static bool UpdateRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError)
        {
            return UpdateRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, OnUpdateRecord, Parameters, HandleError);
        }

        public static bool UpdateRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError)
        {
            return UpdateRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, null, null, OnUpdateRecord, Parameters, HandleError);
        }

        public static bool UpdateRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError)
        {
            return UpdateRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, OnUpdateRecord, Parameters, HandleError);
        }

        public static bool UpdateRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, bool HandleError)
        {
            return UpdateRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, null, null, HandleError);
        }

        public static bool UpdateRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, bool HandleError)
        {
            return UpdateRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, HandleError);
        }

        public static bool UpdateRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError)
        {
            return UpdateRecord(UseTransaction, BindingContext, daTable, dtTable, null, null, OnUpdateRecord, Parameters, HandleError);
        }

        public static bool UpdateRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, COnProcessRecord OnUpdateRecord, object[] Parameters, bool HandleError)
        {
            return UpdateRecord(true, BindingContext, daTable, dtTable, OnUpdateRecord, Parameters, HandleError);
        }

        /// <summary>
        /// The casts pick the overload that takes a callback and parameters, rather than one that
        /// takes another adapter and table.
        /// </summary>
        public static bool UpdateRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, bool HandleError)
        {
            return UpdateRecord(UseTransaction, BindingContext, daTable, dtTable, (COnProcessRecord)null, (object[])null, HandleError);
        }

        public static bool UpdateRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, bool HandleError)
        {
            return UpdateRecord(true, BindingContext, daTable, dtTable, HandleError);
        }

        /// <summary>
        /// Optionally asks a Yes/No question first; No returns false with no change to any data.
        /// The deletion itself happens inside UpdateRecord, after the callback has run, through the
        /// five delete flags.
        /// </summary>
        public static bool DeleteRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, OleDbDataAdapter daTable5, DataTable dtTable5, COnProcessRecord OnDeleteRecord, object[] Parameters, bool HandleError, bool Ask, bool DeleteRecord, bool DeleteRecord2, bool DeleteRecord3, bool DeleteRecord4, bool DeleteRecord5)
        {
            if (Ask)
            {
                if (MessageBox.Show(CWindowsHelper.MainForm, "Silmek istediğinize emin misiniz ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return false;
                }
            }

            return UpdateRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, daTable5, dtTable5, OnDeleteRecord, Parameters, HandleError, DeleteRecord, DeleteRecord2, DeleteRecord3, DeleteRecord4, DeleteRecord5);
        }

        public static bool DeleteRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, OleDbDataAdapter daTable5, DataTable dtTable5, COnProcessRecord OnDeleteRecord, object[] Parameters, bool HandleError, bool Ask, bool DeleteRecord, bool DeleteRecord2, bool DeleteRecord3, bool DeleteRecord4, bool DeleteRecord5)
        {
            return CDataProcesses.DeleteRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, daTable5, dtTable5, OnDeleteRecord, Parameters, HandleError, Ask, DeleteRecord, DeleteRecord2, DeleteRecord3, DeleteRecord4, DeleteRecord5);
        }

        /// <summary>
        /// Sets all five delete flags, so the current main row and every visible row of each child
        /// table are deleted.
        /// </summary>
        public static bool DeleteRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, OleDbDataAdapter daTable5, DataTable dtTable5, COnProcessRecord OnDeleteRecord, object[] Parameters, bool HandleError, bool Ask)
        {
            return DeleteRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, daTable5, dtTable5, OnDeleteRecord, Parameters, HandleError, Ask, true, true, true, true, true);
        }

        public static bool DeleteRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, OleDbDataAdapter daTable5, DataTable dtTable5, COnProcessRecord OnDeleteRecord, object[] Parameters, bool HandleError, bool Ask)
        {
            return DeleteRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, daTable5, dtTable5, OnDeleteRecord, Parameters, HandleError, Ask);
        }

        public static bool DeleteRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, COnProcessRecord OnDeleteRecord, object[] Parameters, bool HandleError, bool Ask)
        {
            return DeleteRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, null, null, OnDeleteRecord, Parameters, HandleError, Ask);
        }

        public static bool DeleteRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, OleDbDataAdapter daTable4, DataTable dtTable4, COnProcessRecord OnDeleteRecord, object[] Parameters, bool HandleError, bool Ask)
        {
            return DeleteRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, daTable4, dtTable4, OnDeleteRecord, Parameters, HandleError, Ask);
        }

        public static bool DeleteRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, COnProcessRecord OnDeleteRecord, object[] Parameters, bool HandleError, bool Ask)
        {
            return DeleteRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, null, null, OnDeleteRecord, Parameters, HandleError, Ask);
        }

        public static bool DeleteRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, COnProcessRecord OnDeleteRecord, object[] Parameters, bool HandleError, bool Ask)
        {
            return DeleteRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, OnDeleteRecord, Parameters, HandleError, Ask);
        }

        public static bool DeleteRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, bool HandleError, bool Ask)
        {
            return DeleteRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, null, null, HandleError, Ask);
        }

        public static bool DeleteRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, OleDbDataAdapter daTable3, DataTable dtTable3, bool HandleError, bool Ask)
        {
            return DeleteRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, daTable3, dtTable3, HandleError, Ask);
        }

        public static bool DeleteRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, COnProcessRecord OnSaveRecord, object[] Parameters, bool HandleError, bool Ask)
        {
            return DeleteRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, null, null, OnSaveRecord, Parameters, HandleError, Ask);
        }

        public static bool DeleteRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, COnProcessRecord OnSaveRecord, object[] Parameters, bool HandleError, bool Ask)
        {
            return DeleteRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, OnSaveRecord, Parameters, HandleError, Ask);
        }

        public static bool DeleteRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, bool HandleError, bool Ask)
        {
            return DeleteRecord(UseTransaction, BindingContext, daTable, dtTable, daTable2, dtTable2, (COnProcessRecord)null, (object[])null, HandleError, Ask);
        }

        public static bool DeleteRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, OleDbDataAdapter daTable2, DataTable dtTable2, bool HandleError, bool Ask)
        {
            return DeleteRecord(true, BindingContext, daTable, dtTable, daTable2, dtTable2, HandleError, Ask);
        }

        public static bool DeleteRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, COnProcessRecord OnSaveRecord, object[] Parameters, bool HandleError, bool Ask)
        {
            return DeleteRecord(UseTransaction, BindingContext, daTable, dtTable, null, null, OnSaveRecord, Parameters, HandleError, Ask);
        }

        public static bool DeleteRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, COnProcessRecord OnSaveRecord, object[] Parameters, bool HandleError, bool Ask)
        {
            return DeleteRecord(true, BindingContext, daTable, dtTable, OnSaveRecord, Parameters, HandleError, Ask);
        }

        public static bool DeleteRecord(bool UseTransaction, BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, bool HandleError, bool Ask)
        {
            return DeleteRecord(UseTransaction, BindingContext, daTable, dtTable, (COnProcessRecord)null, (object[])null, HandleError, Ask);
        }

        public static bool DeleteRecord(BindingContext BindingContext, OleDbDataAdapter daTable, DataTable dtTable, bool HandleError, bool Ask)
        {
            return DeleteRecord(true, BindingContext, daTable, dtTable, HandleError, Ask);
        }

        /// <summary>
        /// Deleting the first visible row each time works because deleted rows drop out of a
        /// DefaultView that shows current rows and added rows are removed outright, so Count
        /// shrinks until the loop ends. A RowFilter limits which rows are deleted.
        /// </summary>
        public static void ClearRows(DataTable Table)
        {
            while (Table.DefaultView.Count > 0)
            {
                Table.DefaultView.Delete(0);
            }
        }
    }
}
